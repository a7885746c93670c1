/*
 * Solves a small air-handling heat balance: from two of heat, airflow, enthalpy difference and
 * temperature difference, plus the SHF value, it derives the other two. A click on the calculate
 * button runs SetData. SetData reads the five text boxes into fields and picks the multipliers mp
 * and mp2 from the unit code passed in through MpSet. The handler then picks one of five formulas
 * by which fields are zero and writes all five values back, formatted. Inputs are divided by mp or
 * mp2 before use and results are multiplied back for display, and the Get methods return the last
 * parsed or computed values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Psy_CS
{
    public class Calcu_DLG : Form
    {
        /// <summary>
        /// Each holds the latest value read from or written to its box; a zero means the box was
        /// blank or failed to parse, and that is what selects the calculation.
        /// </summary>
        double th, qty, hi, dlt, shf;
        int unit;
        /// <summary>
        /// mp scales heat and mp2 scales enthalpy between the displayed unit and the units the
        /// formulas use; both are 1.0 for unit code 0.
        /// </summary>
        double mp, mp2;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Th;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_qty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_hi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_dlt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_shf;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_cal;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Label label11;

        public List<PsyData> List_PsyData = new List<PsyData>();

        public Calcu_DLG()
        {
            InitializeComponent();
            // SHF starts at 1.0, so with no edit the whole heat enters the temperature-difference
            // formulas.
            textBox_shf.Text = "1.0";
        }

        public double GetTh()
        {
            return th;
        }

        public double GetQty()
        {
            return qty;
        }

        public double GetHi()
        {
            return hi;
        }

        public double GetDlt()
        {
            return dlt;
        }

        public double GetShf()
        {
            return shf;
        }

        /// <summary>
        /// Only stores the unit code; labels and multipliers change on the next SetData call, which
        /// the calculate button makes.
        /// </summary>
        public int MpSet
        {
            set { unit = value; }
        }

        /// <summary>
        /// A box that fails to parse, including an empty one, sets its field to 0. Only unit codes
        /// 0 and 2 are handled; any other code leaves the labels, mp and mp2 as they were.
        /// </summary>
        public void SetData()
        {
            double.TryParse(textBox_Th.Text, out th);
            double.TryParse(textBox_qty.Text, out qty);
            double.TryParse(textBox_hi.Text, out hi);
            double.TryParse(textBox_dlt.Text, out dlt);
            double.TryParse(textBox_shf.Text, out shf);

            switch (unit)
            {
                case 0:
                    label2.Text = "(Kcal/h )";
                    label5.Text = "(Kcal/Kg )";
                    mp = 1.0;
                    mp2 = 1.0;
                    break;
                case 2:
                    Psycal.PsycalFunction psyFun = new Psycal.PsycalFunction();
                    label2.Text = "(W)";
                    label5.Text = "(KJ/Kg )";
                    mp = psyFun.CALWKJ(1);
                    mp2 = psyFun.CALWKJ(2);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The branch is chosen by exactly which two of th, qty, hi and dlt are non-zero. For
        /// example, th=5000 and qty=1000 with hi and dlt blank take the first branch, while one or
        /// three non-zero values reach the message. After a solve all four boxes normally hold
        /// values, so reset is needed before entering a new pair.
        /// </summary>
        private void button_cal_Click(object sender, EventArgs e)
        {
            SetData();
            double q1, q2;
            Psycal.PsycalApp psyApp = new Psycal.PsycalApp(0);
            Psycal.PsycalFunction psyFun = new Psycal.PsycalFunction();

            if (th != 0 && qty != 0 && hi == 0 && dlt == 0)
            {
                // 熱量送風量計算
                q1 = th / mp;
                hi = psyApp.cal_H_KcalG(q1, qty * psyFun.PSY_DN) * mp2;
                // dlt is the SHF-scaled heat divided by qty*PSY_DN*PSY_CPA_CAL; the second and
                // fourth branches use the same relation, and the third rearranges it for qty.
                dlt = q1 * shf / (qty * psyFun.PSY_DN * psyFun.PSY_CPA_CAL);
            }
            else if (th != 0 && hi != 0 && qty == 0 && dlt == 0)
            {
                //熱量e差計算
                q1 = th / mp;
                q2 = hi / mp2;
                // cal_AIR_KcalDh gets heat and enthalpy difference already divided back by mp and
                // mp2; its result divided by PSY_DN gives qty.
                qty = psyApp.cal_AIR_KcalDh(q1, q2) / psyFun.PSY_DN;
                dlt = q1 * shf / (qty * psyFun.PSY_DN * psyFun.PSY_CPA_CAL);
            }
            else if (th != 0 && dlt != 0 && qty == 0 && hi == 0)
            {
                //熱量温度差計算
                q1 = th / mp;
                // qty must be solved first because the enthalpy line below needs it.
                qty = q1 * shf / (dlt * psyFun.PSY_DN * psyFun.PSY_CPA_CAL);
                hi = psyApp.cal_H_KcalG(q1, qty * psyFun.PSY_DN) * mp2;
            }
            else if (qty != 0 && hi != 0 && th == 0 && dlt == 0)
            {
                //送風量エンタル差
                // th is worked out in internal units and then multiplied by mp, so it ends up in
                // display units. The next line divides it by mp to use it in internal units.
                th = qty * (hi / mp2) * psyFun.PSY_DN * mp;
                dlt = th / mp * shf / (qty * psyFun.PSY_DN * psyFun.PSY_CPA_CAL);
            }
            else if (qty != 0 && dlt != 0 && hi == 0 && th == 0)
            {
                //送風量温度差
                th = (dlt * qty * psyFun.PSY_DN * psyFun.PSY_CPA_CAL) / shf * mp;
                // th/mp undoes the display scaling applied on the previous line before the
                // enthalpy calculation.
                hi = psyApp.cal_H_KcalG(th / mp, qty * psyFun.PSY_DN) * mp2;
            }
            else
            {
                // After the message the method still falls through and rewrites all five boxes
                // with the parsed values.
                MessageBox.Show("この組み合わせは、計算できません。！！");
            }
            // The 0,0 pattern adds group separators and shows at least two digits, so 12345.6
            // becomes 12,346 and 0 becomes 00; double.TryParse accepts the separators when the
            // text is read back.
            textBox_Th.Text = string.Format("{0:0,0}", th);
            textBox_qty.Text = string.Format("{0:0,0}", qty);
            textBox_hi.Text = string.Format("{0:0.00}", hi);
            textBox_dlt.Text = string.Format("{0:0.0}", dlt);
            textBox_shf.Text = string.Format("{0:0.00}", shf);
        }

        /// <summary>
        /// The arrow handlers move focus down the column Th, qty, hi, dlt, shf and back up; the top
        /// and bottom boxes handle only one direction.
        /// </summary>
        private void textBox_Th_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            { textBox_qty.Focus(); }
        }

        private void textBox_qty_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    textBox_Th.Focus();
                    break;
                case Keys.Down:
                    textBox_hi.Focus();
                    break;
                default:
                    break;
            }
        }

        private void textBox_hi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    textBox_qty.Focus();
                    break;
                case Keys.Down:
                    textBox_dlt.Focus();
                    break;
                default:
                    break;
            }
        }

        private void textBox_dlt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    textBox_hi.Focus();
                    break;
                case Keys.Down:
                    textBox_shf.Focus();
                    break;
                default:
                    break;
            }

        }

        private void textBox_shf_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            { textBox_dlt.Focus(); }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Restores the starting state, with the four values blank and SHF at 1.0 as set in the
        /// constructor.
        /// </summary>
        private void button_reset_Click(object sender, EventArgs e)
        {
            textBox_Th.Text = "";
            textBox_qty.Text = "";
            textBox_hi.Text = "";
            textBox_dlt.Text = "";
            textBox_shf.Text = "1.0";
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
        /// Designer layout; the calculate button is the AcceptButton, so Enter in any box runs
        /// button_cal_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Th = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_qty = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_hi = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_dlt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_shf = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button_cal = new System.Windows.Forms.Button();
            this.button_reset = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "熱　量";
            // 
            // textBox_Th
            // 
            this.textBox_Th.Location = new System.Drawing.Point(71, 14);
            this.textBox_Th.Name = "textBox_Th";
            this.textBox_Th.Size = new System.Drawing.Size(63, 19);
            this.textBox_Th.TabIndex = 1;
            this.textBox_Th.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_Th_PreviewKeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "(kcal/h)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "(CMH)";
            // 
            // textBox_qty
            // 
            this.textBox_qty.Location = new System.Drawing.Point(71, 39);
            this.textBox_qty.Name = "textBox_qty";
            this.textBox_qty.Size = new System.Drawing.Size(63, 19);
            this.textBox_qty.TabIndex = 4;
            this.textBox_qty.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_qty_PreviewKeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "送風量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(140, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "(kcal/kg)";
            // 
            // textBox_hi
            // 
            this.textBox_hi.Location = new System.Drawing.Point(71, 64);
            this.textBox_hi.Name = "textBox_hi";
            this.textBox_hi.Size = new System.Drawing.Size(63, 19);
            this.textBox_hi.TabIndex = 7;
            this.textBox_hi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_hi_PreviewKeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "エンタルピ差";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(140, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "(℃)";
            // 
            // textBox_dlt
            // 
            this.textBox_dlt.Location = new System.Drawing.Point(71, 89);
            this.textBox_dlt.Name = "textBox_dlt";
            this.textBox_dlt.Size = new System.Drawing.Size(63, 19);
            this.textBox_dlt.TabIndex = 10;
            this.textBox_dlt.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_dlt_PreviewKeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "温度差";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(140, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 12);
            this.label9.TabIndex = 14;
            // 
            // textBox_shf
            // 
            this.textBox_shf.Location = new System.Drawing.Point(71, 114);
            this.textBox_shf.Name = "textBox_shf";
            this.textBox_shf.Size = new System.Drawing.Size(63, 19);
            this.textBox_shf.TabIndex = 13;
            this.textBox_shf.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_shf_PreviewKeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 12);
            this.label10.TabIndex = 12;
            this.label10.Text = "SHF";
            // 
            // button_cal
            // 
            this.button_cal.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_cal.Location = new System.Drawing.Point(111, 167);
            this.button_cal.Name = "button_cal";
            this.button_cal.Size = new System.Drawing.Size(75, 23);
            this.button_cal.TabIndex = 15;
            this.button_cal.Text = "計算";
            this.button_cal.UseVisualStyleBackColor = true;
            this.button_cal.Click += new System.EventHandler(this.button_cal_Click);
            // 
            // button_reset
            // 
            this.button_reset.Location = new System.Drawing.Point(111, 196);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(75, 23);
            this.button_reset.TabIndex = 16;
            this.button_reset.Text = "リセット";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(111, 225);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 17;
            this.button_OK.Text = "終了";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 142);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(171, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "SHFを含む、任意の3項目を入力。";
            // 
            // Calcu_DLG
            // 
            this.AcceptButton = this.button_cal;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 254);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_reset);
            this.Controls.Add(this.button_cal);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox_shf);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox_dlt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_hi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_qty);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Th);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(550, 250);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Calcu_DLG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Calcu_DLG";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
