/*
 * A read-only Windows Forms dialog that shows one air-conditioning equipment selection result. The
 * caller fills the public fields, calls SetData to copy them into the text boxes, and then shows
 * the form. All boxes are read-only, so nothing the user does changes the fields. The OK button or
 * the Enter key closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Psy_CS
{
	public class Eqc_DLG : Form
	{
		public string name;

		/// <summary>
		/// A value of 0 or 1 picks one of the two captions in SetData; any other value leaves the
		/// type box with whatever text it already had.
		/// </summary>
		public int type;

		/// <summary>
		/// Heat values are in kcal/h; SetData also shows each one in kW by dividing by 860. For
		/// example, 86,000 gives "100.00".
		/// </summary>
		public double th;

		public double cap;

		public double oakcal;

		public double fankcal;

		public double reheat;

		public double reheatB;

		public double saqty;

		public double bypass_max;

		public double bypass_min;

		public double qtycoil_max;

		public double qtycoil_min;

		public double oaqty;

		public double airchange;

		public double sa_db;

		private IContainer components;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private TextBox textBox_Th_Kcal;

		private Label label5;

		private TextBox textBox_Th_Kw;

		private Label label6;

		private Label label7;

		private TextBox textBox_ThEq_Kw;

		private Label label8;

		private TextBox textBox_ThEq_Kcal;

		private Label label9;

		private TextBox textBox_Oa_Kw;

		private Label label10;

		private TextBox textBox_Oa_Kcal;

		private Label label11;

		private TextBox textBox_Fan_Kw;

		private Label label12;

		private TextBox textBox_Fan_Kcal;

		private Label label13;

		private TextBox textBox_Rh;

		private Label label14;

		private Label label15;

		private TextBox textBox_RhSys;

		private Label label16;

		private Label label17;

		private TextBox textBox_Qty;

		private Label label18;

		private Label label19;

		private TextBox textBox_Bp_Min;

		private Label label20;

		private TextBox textBox_Bp_Max;

		private Label label21;

		private Label label22;

		private TextBox textBox_On_Min;

		private Label label23;

		private TextBox textBox_On_Max;

		private Label label24;

		private Label label25;

		private TextBox textBox_OaQty;

		private Label label26;

		private Label label27;

		private TextBox textBox_Ac;

		private Label label28;

		private Label label29;

		private TextBox textBox_Sat;

		private Label label30;

		private Button button_OK;

		private Label label31;

		private TextBox textBox_name;

		private TextBox textBox_type;

		private Label label32;

		public Eqc_DLG()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// This only writes to the text boxes and never reads them back, so it must run after the
		/// fields are set; without the call the boxes stay blank. The "0,0" format uses two digit
		/// placeholders, so 12345.6 shows as "12,346" and 5 shows as "05".
		/// </summary>
		public void SetData()
		{
			this.textBox_name.Text = this.name;
			if (this.type == 0)
			{
				this.textBox_type.Text = "単純サイクル";
			}
			if (this.type == 1)
			{
				this.textBox_type.Text = "バイパス制御";
			}
			this.textBox_Th_Kcal.Text = string.Format("{0:0,0}", this.th);
			this.textBox_Th_Kw.Text = string.Format("{0:0.00}", this.th / 860.0);
			this.textBox_ThEq_Kcal.Text = string.Format("{0:0,0}", this.cap);
			this.textBox_ThEq_Kw.Text = string.Format("{0:0.00}", this.cap / 860.0);
			this.textBox_Oa_Kcal.Text = string.Format("{0:0,0}", this.oakcal);
			this.textBox_Oa_Kw.Text = string.Format("{0:0.00}", this.oakcal / 860.0);
			this.textBox_Fan_Kcal.Text = string.Format("{0:0,0}", this.fankcal);
			this.textBox_Fan_Kw.Text = string.Format("{0:0.00}", this.fankcal / 860.0);
			// reheatB goes to the first reheat box and reheat to the system box, both shown only
			// in kW.
			this.textBox_Rh.Text = string.Format("{0:0.00}", this.reheatB / 860.0);
			this.textBox_RhSys.Text = string.Format("{0:0.00}", this.reheat / 860.0);
			this.textBox_Qty.Text = string.Format("{0:0,0}", this.saqty);
			this.textBox_Bp_Max.Text = string.Format("{0:0,0}", this.bypass_max);
			this.textBox_Bp_Min.Text = string.Format("{0:0,0}", this.bypass_min);
			this.textBox_On_Max.Text = string.Format("{0:0,0}", this.qtycoil_max);
			this.textBox_On_Min.Text = string.Format("{0:0,0}", this.qtycoil_min);
			this.textBox_OaQty.Text = string.Format("{0:0,0}", this.oaqty);
			this.textBox_Ac.Text = string.Format("{0:0.0}", this.airchange);
			this.textBox_Sat.Text = string.Format("{0:0.00}", this.sa_db);
		}

		/// <summary>
		/// The button's DialogResult is OK, so ShowDialog returns OK when this closes the form.
		/// </summary>
		private void button_OK_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every text box is set ReadOnly here, and AcceptButton lets Enter act as the OK button.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.textBox_Th_Kcal = new TextBox();
			this.label5 = new Label();
			this.textBox_Th_Kw = new TextBox();
			this.label6 = new Label();
			this.label7 = new Label();
			this.textBox_ThEq_Kw = new TextBox();
			this.label8 = new Label();
			this.textBox_ThEq_Kcal = new TextBox();
			this.label9 = new Label();
			this.textBox_Oa_Kw = new TextBox();
			this.label10 = new Label();
			this.textBox_Oa_Kcal = new TextBox();
			this.label11 = new Label();
			this.textBox_Fan_Kw = new TextBox();
			this.label12 = new Label();
			this.textBox_Fan_Kcal = new TextBox();
			this.label13 = new Label();
			this.textBox_Rh = new TextBox();
			this.label14 = new Label();
			this.label15 = new Label();
			this.textBox_RhSys = new TextBox();
			this.label16 = new Label();
			this.label17 = new Label();
			this.textBox_Qty = new TextBox();
			this.label18 = new Label();
			this.label19 = new Label();
			this.textBox_Bp_Min = new TextBox();
			this.label20 = new Label();
			this.textBox_Bp_Max = new TextBox();
			this.label21 = new Label();
			this.label22 = new Label();
			this.textBox_On_Min = new TextBox();
			this.label23 = new Label();
			this.textBox_On_Max = new TextBox();
			this.label24 = new Label();
			this.label25 = new Label();
			this.textBox_OaQty = new TextBox();
			this.label26 = new Label();
			this.label27 = new Label();
			this.textBox_Ac = new TextBox();
			this.label28 = new Label();
			this.label29 = new Label();
			this.textBox_Sat = new TextBox();
			this.label30 = new Label();
			this.button_OK = new Button();
			this.label31 = new Label();
			this.textBox_name = new TextBox();
			this.textBox_type = new TextBox();
			this.label32 = new Label();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(31, 44);
			this.label1.Name = "label1";
			this.label1.Size = new Size(101, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "空調機容量 (全熱)";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(31, 66);
			this.label2.Name = "label2";
			this.label2.Size = new Size(131, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "空調負荷(ファン再熱含む)";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(31, 87);
			this.label3.Name = "label3";
			this.label3.Size = new Size(53, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "外気負荷";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(31, 108);
			this.label4.Name = "label4";
			this.label4.Size = new Size(65, 12);
			this.label4.TabIndex = 3;
			this.label4.Text = "送風機負荷";
			this.textBox_Th_Kcal.Location = new Point(165, 37);
			this.textBox_Th_Kcal.Name = "textBox_Th_Kcal";
			this.textBox_Th_Kcal.ReadOnly = true;
			this.textBox_Th_Kcal.Size = new Size(62, 19);
			this.textBox_Th_Kcal.TabIndex = 4;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(236, 40);
			this.label5.Name = "label5";
			this.label5.Size = new Size(57, 12);
			this.label5.TabIndex = 5;
			this.label5.Text = "(Kcal/h) /";
			this.textBox_Th_Kw.Location = new Point(299, 37);
			this.textBox_Th_Kw.Name = "textBox_Th_Kw";
			this.textBox_Th_Kw.ReadOnly = true;
			this.textBox_Th_Kw.Size = new Size(53, 19);
			this.textBox_Th_Kw.TabIndex = 6;
			this.label6.AutoSize = true;
			this.label6.Location = new Point(358, 37);
			this.label6.Name = "label6";
			this.label6.Size = new Size(28, 12);
			this.label6.TabIndex = 7;
			this.label6.Text = "(kW)";
			this.label7.AutoSize = true;
			this.label7.Location = new Point(358, 59);
			this.label7.Name = "label7";
			this.label7.Size = new Size(28, 12);
			this.label7.TabIndex = 11;
			this.label7.Text = "(kW)";
			this.textBox_ThEq_Kw.Location = new Point(299, 59);
			this.textBox_ThEq_Kw.Name = "textBox_ThEq_Kw";
			this.textBox_ThEq_Kw.ReadOnly = true;
			this.textBox_ThEq_Kw.Size = new Size(53, 19);
			this.textBox_ThEq_Kw.TabIndex = 10;
			this.label8.AutoSize = true;
			this.label8.Location = new Point(236, 62);
			this.label8.Name = "label8";
			this.label8.Size = new Size(57, 12);
			this.label8.TabIndex = 9;
			this.label8.Text = "(Kcal/h) /";
			this.textBox_ThEq_Kcal.Location = new Point(164, 59);
			this.textBox_ThEq_Kcal.Name = "textBox_ThEq_Kcal";
			this.textBox_ThEq_Kcal.ReadOnly = true;
			this.textBox_ThEq_Kcal.Size = new Size(63, 19);
			this.textBox_ThEq_Kcal.TabIndex = 8;
			this.label9.AutoSize = true;
			this.label9.Location = new Point(358, 80);
			this.label9.Name = "label9";
			this.label9.Size = new Size(28, 12);
			this.label9.TabIndex = 15;
			this.label9.Text = "(kW)";
			this.textBox_Oa_Kw.Location = new Point(299, 80);
			this.textBox_Oa_Kw.Name = "textBox_Oa_Kw";
			this.textBox_Oa_Kw.ReadOnly = true;
			this.textBox_Oa_Kw.Size = new Size(53, 19);
			this.textBox_Oa_Kw.TabIndex = 14;
			this.label10.AutoSize = true;
			this.label10.Location = new Point(236, 83);
			this.label10.Name = "label10";
			this.label10.Size = new Size(57, 12);
			this.label10.TabIndex = 13;
			this.label10.Text = "(Kcal/h) /";
			this.textBox_Oa_Kcal.Location = new Point(165, 80);
			this.textBox_Oa_Kcal.Name = "textBox_Oa_Kcal";
			this.textBox_Oa_Kcal.ReadOnly = true;
			this.textBox_Oa_Kcal.Size = new Size(62, 19);
			this.textBox_Oa_Kcal.TabIndex = 12;
			this.label11.AutoSize = true;
			this.label11.Location = new Point(358, 101);
			this.label11.Name = "label11";
			this.label11.Size = new Size(28, 12);
			this.label11.TabIndex = 19;
			this.label11.Text = "(kW)";
			this.textBox_Fan_Kw.Location = new Point(299, 101);
			this.textBox_Fan_Kw.Name = "textBox_Fan_Kw";
			this.textBox_Fan_Kw.ReadOnly = true;
			this.textBox_Fan_Kw.Size = new Size(53, 19);
			this.textBox_Fan_Kw.TabIndex = 18;
			this.label12.AutoSize = true;
			this.label12.Location = new Point(236, 104);
			this.label12.Name = "label12";
			this.label12.Size = new Size(57, 12);
			this.label12.TabIndex = 17;
			this.label12.Text = "(Kcal/h) /";
			this.textBox_Fan_Kcal.Location = new Point(165, 101);
			this.textBox_Fan_Kcal.Name = "textBox_Fan_Kcal";
			this.textBox_Fan_Kcal.ReadOnly = true;
			this.textBox_Fan_Kcal.Size = new Size(62, 19);
			this.textBox_Fan_Kcal.TabIndex = 16;
			this.label13.AutoSize = true;
			this.label13.Location = new Point(233, 126);
			this.label13.Name = "label13";
			this.label13.Size = new Size(32, 12);
			this.label13.TabIndex = 22;
			this.label13.Text = "(kW) ";
			this.textBox_Rh.Location = new Point(165, 123);
			this.textBox_Rh.Name = "textBox_Rh";
			this.textBox_Rh.ReadOnly = true;
			this.textBox_Rh.Size = new Size(62, 19);
			this.textBox_Rh.TabIndex = 21;
			this.label14.AutoSize = true;
			this.label14.Location = new Point(31, 130);
			this.label14.Name = "label14";
			this.label14.Size = new Size(87, 12);
			this.label14.TabIndex = 20;
			this.label14.Text = "再熱（負荷補正)";
			this.label15.AutoSize = true;
			this.label15.Location = new Point(233, 147);
			this.label15.Name = "label15";
			this.label15.Size = new Size(32, 12);
			this.label15.TabIndex = 25;
			this.label15.Text = "(kW) ";
			this.textBox_RhSys.Location = new Point(165, 144);
			this.textBox_RhSys.Name = "textBox_RhSys";
			this.textBox_RhSys.ReadOnly = true;
			this.textBox_RhSys.Size = new Size(62, 19);
			this.textBox_RhSys.TabIndex = 24;
			this.label16.AutoSize = true;
			this.label16.Location = new Point(31, 151);
			this.label16.Name = "label16";
			this.label16.Size = new Size(67, 12);
			this.label16.TabIndex = 23;
			this.label16.Text = "システム再熱";
			this.label17.AutoSize = true;
			this.label17.Location = new Point(233, 170);
			this.label17.Name = "label17";
			this.label17.Size = new Size(42, 12);
			this.label17.TabIndex = 28;
			this.label17.Text = "(CMH) ";
			this.textBox_Qty.Location = new Point(165, 167);
			this.textBox_Qty.Name = "textBox_Qty";
			this.textBox_Qty.ReadOnly = true;
			this.textBox_Qty.Size = new Size(62, 19);
			this.textBox_Qty.TabIndex = 27;
			this.label18.AutoSize = true;
			this.label18.Location = new Point(31, 174);
			this.label18.Name = "label18";
			this.label18.Size = new Size(53, 12);
			this.label18.TabIndex = 26;
			this.label18.Text = "全送風量";
			this.label19.AutoSize = true;
			this.label19.Location = new Point(321, 192);
			this.label19.Name = "label19";
			this.label19.Size = new Size(38, 12);
			this.label19.TabIndex = 33;
			this.label19.Text = "(CMH)";
			this.textBox_Bp_Min.Location = new Point(254, 189);
			this.textBox_Bp_Min.Name = "textBox_Bp_Min";
			this.textBox_Bp_Min.ReadOnly = true;
			this.textBox_Bp_Min.Size = new Size(61, 19);
			this.textBox_Bp_Min.TabIndex = 32;
			this.label20.AutoSize = true;
			this.label20.Location = new Point(233, 192);
			this.label20.Name = "label20";
			this.label20.Size = new Size(17, 12);
			this.label20.TabIndex = 31;
			this.label20.Text = "～";
			this.textBox_Bp_Max.Location = new Point(165, 189);
			this.textBox_Bp_Max.Name = "textBox_Bp_Max";
			this.textBox_Bp_Max.ReadOnly = true;
			this.textBox_Bp_Max.Size = new Size(62, 19);
			this.textBox_Bp_Max.TabIndex = 30;
			this.label21.AutoSize = true;
			this.label21.Location = new Point(31, 196);
			this.label21.Name = "label21";
			this.label21.Size = new Size(79, 12);
			this.label21.TabIndex = 29;
			this.label21.Text = "バイパス送風量";
			this.label22.AutoSize = true;
			this.label22.Location = new Point(321, 217);
			this.label22.Name = "label22";
			this.label22.Size = new Size(38, 12);
			this.label22.TabIndex = 38;
			this.label22.Text = "(CMH)";
			this.textBox_On_Min.Location = new Point(256, 214);
			this.textBox_On_Min.Name = "textBox_On_Min";
			this.textBox_On_Min.ReadOnly = true;
			this.textBox_On_Min.Size = new Size(61, 19);
			this.textBox_On_Min.TabIndex = 37;
			this.label23.AutoSize = true;
			this.label23.Location = new Point(233, 216);
			this.label23.Name = "label23";
			this.label23.Size = new Size(17, 12);
			this.label23.TabIndex = 36;
			this.label23.Text = "～";
			this.textBox_On_Max.Location = new Point(165, 213);
			this.textBox_On_Max.Name = "textBox_On_Max";
			this.textBox_On_Max.ReadOnly = true;
			this.textBox_On_Max.Size = new Size(62, 19);
			this.textBox_On_Max.TabIndex = 35;
			this.label24.AutoSize = true;
			this.label24.Location = new Point(31, 221);
			this.label24.Name = "label24";
			this.label24.Size = new Size(80, 12);
			this.label24.TabIndex = 34;
			this.label24.Text = "コイル通過風量";
			this.label25.AutoSize = true;
			this.label25.Location = new Point(233, 239);
			this.label25.Name = "label25";
			this.label25.Size = new Size(42, 12);
			this.label25.TabIndex = 41;
			this.label25.Text = "(CMH) ";
			this.textBox_OaQty.Location = new Point(164, 236);
			this.textBox_OaQty.Name = "textBox_OaQty";
			this.textBox_OaQty.ReadOnly = true;
			this.textBox_OaQty.Size = new Size(63, 19);
			this.textBox_OaQty.TabIndex = 40;
			this.label26.AutoSize = true;
			this.label26.Location = new Point(31, 245);
			this.label26.Name = "label26";
			this.label26.Size = new Size(41, 12);
			this.label26.TabIndex = 39;
			this.label26.Text = "外気量";
			this.label27.AutoSize = true;
			this.label27.Location = new Point(236, 262);
			this.label27.Name = "label27";
			this.label27.Size = new Size(39, 12);
			this.label27.TabIndex = 44;
			this.label27.Text = "(N/H) ";
			this.textBox_Ac.Location = new Point(164, 259);
			this.textBox_Ac.Name = "textBox_Ac";
			this.textBox_Ac.ReadOnly = true;
			this.textBox_Ac.Size = new Size(63, 19);
			this.textBox_Ac.TabIndex = 43;
			this.label28.AutoSize = true;
			this.label28.Location = new Point(31, 266);
			this.label28.Name = "label28";
			this.label28.Size = new Size(53, 12);
			this.label28.TabIndex = 42;
			this.label28.Text = "換気回数";
			this.label29.AutoSize = true;
			this.label29.Location = new Point(236, 285);
			this.label29.Name = "label29";
			this.label29.Size = new Size(29, 12);
			this.label29.TabIndex = 47;
			this.label29.Text = "(℃) ";
			this.textBox_Sat.Location = new Point(164, 282);
			this.textBox_Sat.Name = "textBox_Sat";
			this.textBox_Sat.ReadOnly = true;
			this.textBox_Sat.Size = new Size(63, 19);
			this.textBox_Sat.TabIndex = 46;
			this.label30.AutoSize = true;
			this.label30.Location = new Point(31, 289);
			this.label30.Name = "label30";
			this.label30.Size = new Size(77, 12);
			this.label30.TabIndex = 45;
			this.label30.Text = "吹出空気温度";
			this.button_OK.DialogResult = DialogResult.OK;
			this.button_OK.Location = new Point(361, 294);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.TabIndex = 48;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += this.button_OK_Click;
			this.label31.AutoSize = true;
			this.label31.Location = new Point(12, 14);
			this.label31.Name = "label31";
			this.label31.Size = new Size(29, 12);
			this.label31.TabIndex = 49;
			this.label31.Text = "名称";
			this.textBox_name.Location = new Point(47, 12);
			this.textBox_name.Name = "textBox_name";
			this.textBox_name.ReadOnly = true;
			this.textBox_name.Size = new Size(153, 19);
			this.textBox_name.TabIndex = 50;
			this.textBox_type.Location = new Point(281, 12);
			this.textBox_type.Name = "textBox_type";
			this.textBox_type.ReadOnly = true;
			this.textBox_type.Size = new Size(71, 19);
			this.textBox_type.TabIndex = 52;
			this.label32.AutoSize = true;
			this.label32.Location = new Point(244, 14);
			this.label32.Name = "label32";
			this.label32.Size = new Size(31, 12);
			this.label32.TabIndex = 51;
			this.label32.Text = "タイプ";
			base.AcceptButton = this.button_OK;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(448, 329);
			base.Controls.Add(this.textBox_type);
			base.Controls.Add(this.label32);
			base.Controls.Add(this.textBox_name);
			base.Controls.Add(this.label31);
			base.Controls.Add(this.button_OK);
			base.Controls.Add(this.label29);
			base.Controls.Add(this.textBox_Sat);
			base.Controls.Add(this.label30);
			base.Controls.Add(this.label27);
			base.Controls.Add(this.textBox_Ac);
			base.Controls.Add(this.label28);
			base.Controls.Add(this.label25);
			base.Controls.Add(this.textBox_OaQty);
			base.Controls.Add(this.label26);
			base.Controls.Add(this.label22);
			base.Controls.Add(this.textBox_On_Min);
			base.Controls.Add(this.label23);
			base.Controls.Add(this.textBox_On_Max);
			base.Controls.Add(this.label24);
			base.Controls.Add(this.label19);
			base.Controls.Add(this.textBox_Bp_Min);
			base.Controls.Add(this.label20);
			base.Controls.Add(this.textBox_Bp_Max);
			base.Controls.Add(this.label21);
			base.Controls.Add(this.label17);
			base.Controls.Add(this.textBox_Qty);
			base.Controls.Add(this.label18);
			base.Controls.Add(this.label15);
			base.Controls.Add(this.textBox_RhSys);
			base.Controls.Add(this.label16);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.textBox_Rh);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.textBox_Fan_Kw);
			base.Controls.Add(this.label12);
			base.Controls.Add(this.textBox_Fan_Kcal);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.textBox_Oa_Kw);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.textBox_Oa_Kcal);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.textBox_ThEq_Kw);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.textBox_ThEq_Kcal);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.textBox_Th_Kw);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.textBox_Th_Kcal);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Eqc_DLG";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "空調選定ダイアログ";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
