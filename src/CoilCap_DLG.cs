/*
 * Computes coil load between two stored psychrometric points, which the user picks by 1-based
 * number from List_PsyData. Given an airflow it finds total, sensible and latent heat; given a
 * total heat it finds the airflow and the same split. The total is the enthalpy gap times airflow
 * and PSY_DN. The latent part comes from an intermediate state that cal_DBX builds from one
 * point's dry bulb and the other point's humidity. Callers fill List_PsyData and pass a unit code
 * through MpSet, and UnitChange turns that code into labels and the display multiplier mp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Psy_CS
{
    public class CoilCap_DLG : Form
    {
        /// <summary>
        /// pt1 and pt2 are 1-based point numbers typed by the user; an unparsable entry becomes 0
        /// and fails the range check.
        /// </summary>
        int pt1, pt2;
        double qty, kcal;
        int unit;
        /// <summary>
        /// Set only by UnitChange, so it has to run after MpSet and before a calculation; mp
        /// multiplies every displayed heat.
        /// </summary>
        double mp, mp2;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_pt1;
        private System.Windows.Forms.TextBox textBox_pt2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_qty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_kcal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelSH;
        private System.Windows.Forms.Label labelLH;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_Cal;
        private System.Windows.Forms.Button button_Fin;
        private System.Windows.Forms.Label label_sh;
        private System.Windows.Forms.Label label_lh;
        private System.Windows.Forms.Button button_reset;

        /// <summary>
        /// Points available for selection; entry pt-1 is point number pt.
        /// </summary>
        public List<PsyData> List_PsyData = new List<PsyData>();

        public CoilCap_DLG()
        {
            InitializeComponent();
        }

        public int GetPoint_1()
        {
            return pt1;
        }

        public int GetPoint_2()
        {
            return pt2;
        }

        public double GetQty()
        {
            return qty;
        }

        public double GetKcal()
        {
            return kcal;
        }

        public int MpSet
        {
            set { unit = value; }
        }

        /// <summary>
        /// Reads only the two point numbers; the airflow and heat boxes are parsed inside the click
        /// handler.
        /// </summary>
        public void SetData()
        {
            int.TryParse(textBox_pt1.Text, out pt1);
            int.TryParse(textBox_pt2.Text, out pt2);
        }

        /// <summary>
        /// Unit codes other than 0 and 2 leave labels and multipliers untouched.
        /// </summary>
        public void UnitChange()
        {
            switch (unit)
            {
                case 0:
                    label4.Text = "全熱量 (Kcal/h )";
                    labelSH.Text = "顕熱熱量 (Kcal/h )";
                    labelLH.Text = "潜熱熱量 (Kcal/h )";
                    mp = 1.0;
                    mp2 = 1.0;
                    break;
                case 2:
                    Psycal.PsycalFunction psyFun = new Psycal.PsycalFunction();
                    label4.Text = "全熱量 (W)";
                    labelSH.Text = "顕熱熱量 (W)";
                    labelLH.Text = "潜熱熱量 (W)";
                    mp = psyFun.CALWKJ(1);
                    mp2 = psyFun.CALWKJ(2);
                    break;
                default:
                    break;
            }
        }

        private void button_Cal_Click(object sender, EventArgs e)
        {
            SetData();

            Psycal.PsycalFunction psyFun = new Psycal.PsycalFunction();
            Psycal.PsycalApp psyApp = new Psycal.PsycalApp(0);
            // With three points, for example, numbers 1 to 3 are accepted, while 0 or 4 shows the
            // no-such-point message.
            int i = List_PsyData.Count();
            if (pt1 > 0 && pt2 > 0 && pt1 <= i && pt2 <= i)
            {
                PsyData pd1, pd2;
                pd1 = List_PsyData[pt1 - 1];
                pd2 = List_PsyData[pt2 - 1];
                double highDb, highHi, lowXi;
                double th = 0;

                // The point with the higher enthalpy supplies the dry-bulb temperature highDb and
                // the enthalpy highHi. The other point supplies the humidity ratio lowXi. Together
                // they define the intermediate state used for the latent split.
                if (pd1.GetHi() > pd2.GetHi())
                {
                    highDb = pd1.GetDb();
                    lowXi = pd2.GetXi();
                    highHi = pd1.GetHi();
                }
                else
                {
                    highDb = pd2.GetDb();
                    lowXi = pd1.GetXi();
                    highHi = pd2.GetHi();
                }

                // Both boxes are parsed on every click; a blank box yields 0 and skips its block.
                double.TryParse(textBox_kcal.Text, out kcal);
                double.TryParse(textBox_qty.Text, out qty);
                double airQty = 0;

                double sh, lh;
                if (qty != 0)
                {
                    double h1 = pd1.GetHi();
                    double h2 = pd2.GetHi();
                    // Math.Abs makes the total independent of which point is the warmer one, so
                    // the order of the two numbers does not matter.
                    th = Math.Abs(h1 - h2) * qty * psyFun.PSY_DN;
                    // psc.hi is the enthalpy at the hotter point's dry bulb with the other point's
                    // humidity. The gap between that and highHi is the latent part, and whatever
                    // remains of the total is sensible.
                    Psycal.PsycalApp.PSYCAL psc = psyApp.cal_DBX(highDb, lowXi, psyFun.Get_PO());
                    lh = Math.Abs(highHi - psc.hi) * qty * psyFun.PSY_DN;
                    // sh is the remainder, so sh plus lh equals th before the display scaling.
                    sh = th - lh;
                    // Writing the total into the heat box means a later click reads both boxes as
                    // non-zero and runs both blocks, unless one box is clicked to clear the other.
                    textBox_kcal.Text = string.Format("{0:0,0}", th * mp);
                    label_sh.Text = string.Format("{0:0,0}", sh * mp);
                    label_lh.Text = string.Format("{0:0,0}", lh * mp);
                }

                // Equal enthalpies are checked first because the airflow formula below divides by
                // their difference. If airflow and heat both hold values, this block runs after
                // the airflow block and its results overwrite the sensible and latent labels.
                if (kcal != 0 && pd1.GetHi() == pd2.GetHi())
                {
                    MessageBox.Show("2点のエンタルピが同じで風量を求められません！！");
                }
                else if (kcal != 0)
                {
                    // This solves the airflow from the heat. kcal is divided by mp into kcal/h,
                    // and the outputs are multiplied by mp.
                    airQty = kcal / mp / Math.Abs(pd1.GetHi() - pd2.GetHi()) / psyFun.PSY_DN;
                    Psycal.PsycalApp.PSYCAL psc = psyApp.cal_DBX(highDb, lowXi, psyFun.Get_PO());
                    lh = Math.Abs(highHi - psc.hi) * airQty * psyFun.PSY_DN;
                    sh = kcal / mp - lh;
                    // airQty is already the airflow in CMH.
                    textBox_qty.Text = string.Format("{0:0,0}", airQty);
                    label_sh.Text = string.Format("{0:0,0}", sh * mp);
                    label_lh.Text = string.Format("{0:0,0}", lh * mp);
                }
            }
            else
            {
                MessageBox.Show("入力番号のポイントはありません！！");
            }
        }

        /// <summary>
        /// Clicking the heat box makes heat the input: it becomes editable, while the airflow box
        /// is locked and cleared together with the old results, so only the heat box parses as
        /// non-zero.
        /// </summary>
        private void textBox_kcal_Click(object sender, EventArgs e)
        {
            textBox_kcal.ReadOnly = false;
            textBox_qty.ReadOnly = true;
            textBox_qty.Text = "";
            label_sh.Text = "";
            label_lh.Text = "";
        }

        /// <summary>
        /// Mirror of the heat-box click, making airflow the input and clearing heat.
        /// </summary>
        private void textBox_qty_Click(object sender, EventArgs e)
        {
            textBox_kcal.ReadOnly = true;
            textBox_qty.ReadOnly = false;
            textBox_kcal.Text = "";
            label_sh.Text = "";
            label_lh.Text = "";
        }

        /// <summary>
        /// Up on the first point box refocuses the same box; Down moves on to the second.
        /// </summary>
        private void textBox_pt1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    textBox_pt1.Focus();
                    break;
                case Keys.Down:
                    textBox_pt2.Focus();
                    break;
                default:
                    break;
            }
        }

        private void textBox_pt2_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    textBox_pt1.Focus();
                    break;
                case Keys.Down:
                    textBox_qty.Focus();
                    // Re-enables the airflow box when moving into it from the second point.
                    textBox_qty.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        private void textBox_qty_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    textBox_pt2.Focus();
                    break;
                case Keys.Down:
                    textBox_kcal.Focus();
                    // Moving into the heat box by keyboard makes it editable without clearing the
                    // airflow box, so both inputs can hold values.
                    textBox_kcal.ReadOnly = false;
                    break;
                default:
                    break;
            }
        }

        private void textBox_kcal_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            { textBox_qty.Focus(); }
        }

        private void button_Fin_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears inputs and results and returns focus to the first point box, but leaves the
        /// ReadOnly state of the airflow and heat boxes as it was.
        /// </summary>
        private void button_reset_Click(object sender, EventArgs e)
        {
            textBox_pt1.Text = "";
            textBox_pt2.Text = "";
            textBox_qty.Text = "";
            textBox_kcal.Text = "";
            label_sh.Text = "";
            label_lh.Text = "";
            textBox_pt1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the heat box starts read-only, so airflow is the default input, and
        /// button_Cal is the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_pt1 = new System.Windows.Forms.TextBox();
            this.textBox_pt2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_qty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_kcal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelSH = new System.Windows.Forms.Label();
            this.labelLH = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Cal = new System.Windows.Forms.Button();
            this.button_Fin = new System.Windows.Forms.Button();
            this.label_sh = new System.Windows.Forms.Label();
            this.label_lh = new System.Windows.Forms.Label();
            this.button_reset = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ポイント [ 1 ]";
            // 
            // textBox_pt1
            // 
            this.textBox_pt1.Location = new System.Drawing.Point(95, 17);
            this.textBox_pt1.Name = "textBox_pt1";
            this.textBox_pt1.Size = new System.Drawing.Size(38, 19);
            this.textBox_pt1.TabIndex = 1;
            this.textBox_pt1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_pt1_PreviewKeyDown);
            // 
            // textBox_pt2
            // 
            this.textBox_pt2.Location = new System.Drawing.Point(95, 38);
            this.textBox_pt2.Name = "textBox_pt2";
            this.textBox_pt2.Size = new System.Drawing.Size(38, 19);
            this.textBox_pt2.TabIndex = 3;
            this.textBox_pt2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_pt2_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "ポイント [ 2 ]";
            // 
            // textBox_qty
            // 
            this.textBox_qty.Location = new System.Drawing.Point(102, 13);
            this.textBox_qty.Name = "textBox_qty";
            this.textBox_qty.Size = new System.Drawing.Size(65, 19);
            this.textBox_qty.TabIndex = 1;
            this.textBox_qty.Click += new System.EventHandler(this.textBox_qty_Click);
            this.textBox_qty.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_qty_PreviewKeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "風量 (CMH)";
            // 
            // textBox_kcal
            // 
            this.textBox_kcal.Location = new System.Drawing.Point(102, 34);
            this.textBox_kcal.Name = "textBox_kcal";
            this.textBox_kcal.ReadOnly = true;
            this.textBox_kcal.Size = new System.Drawing.Size(65, 19);
            this.textBox_kcal.TabIndex = 3;
            this.textBox_kcal.Click += new System.EventHandler(this.textBox_kcal_Click);
            this.textBox_kcal.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_kcal_PreviewKeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "全熱量 (Kcal/h )";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(164, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "風量又は熱量を入力して下さい。";
            // 
            // labelSH
            // 
            this.labelSH.AutoSize = true;
            this.labelSH.Location = new System.Drawing.Point(12, 187);
            this.labelSH.Name = "labelSH";
            this.labelSH.Size = new System.Drawing.Size(94, 12);
            this.labelSH.TabIndex = 5;
            this.labelSH.Text = "顕熱量 ( kcal/h )";
            // 
            // labelLH
            // 
            this.labelLH.AutoSize = true;
            this.labelLH.Location = new System.Drawing.Point(11, 209);
            this.labelLH.Name = "labelLH";
            this.labelLH.Size = new System.Drawing.Size(94, 12);
            this.labelLH.TabIndex = 7;
            this.labelLH.Text = "潜熱量 ( kcal/h )";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox_kcal);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox_qty);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(6, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(183, 104);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // button_Cal
            // 
            this.button_Cal.Location = new System.Drawing.Point(114, 248);
            this.button_Cal.Name = "button_Cal";
            this.button_Cal.Size = new System.Drawing.Size(75, 23);
            this.button_Cal.TabIndex = 9;
            this.button_Cal.Text = "計算開始";
            this.button_Cal.UseVisualStyleBackColor = true;
            this.button_Cal.Click += new System.EventHandler(this.button_Cal_Click);
            // 
            // button_Fin
            // 
            this.button_Fin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Fin.Location = new System.Drawing.Point(114, 301);
            this.button_Fin.Name = "button_Fin";
            this.button_Fin.Size = new System.Drawing.Size(75, 23);
            this.button_Fin.TabIndex = 10;
            this.button_Fin.Text = "終了";
            this.button_Fin.UseVisualStyleBackColor = true;
            this.button_Fin.Click += new System.EventHandler(this.button_Fin_Click);
            // 
            // label_sh
            // 
            this.label_sh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_sh.Location = new System.Drawing.Point(117, 186);
            this.label_sh.Name = "label_sh";
            this.label_sh.Size = new System.Drawing.Size(65, 19);
            this.label_sh.TabIndex = 6;
            // 
            // label_lh
            // 
            this.label_lh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_lh.Location = new System.Drawing.Point(117, 208);
            this.label_lh.Name = "label_lh";
            this.label_lh.Size = new System.Drawing.Size(65, 19);
            this.label_lh.TabIndex = 8;
            // 
            // button_reset
            // 
            this.button_reset.Location = new System.Drawing.Point(114, 274);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(75, 23);
            this.button_reset.TabIndex = 11;
            this.button_reset.Text = "リセット";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // CoilCap_DLG
            // 
            this.AcceptButton = this.button_Cal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 330);
            this.Controls.Add(this.button_reset);
            this.Controls.Add(this.label_lh);
            this.Controls.Add(this.label_sh);
            this.Controls.Add(this.button_Fin);
            this.Controls.Add(this.button_Cal);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelLH);
            this.Controls.Add(this.labelSH);
            this.Controls.Add(this.textBox_pt2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_pt1);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(550, 250);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CoilCap_DLG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CoilCap_DLG";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
