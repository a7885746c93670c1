/*
 * Collects two integers, labelled point A and point B, whose difference the caller computes. OK
 * parses both boxes into fields and closes; Cancel closes without parsing, so the getters then
 * return whatever was stored before, 0 on a fresh dialog. Up and Down keys move focus between the
 * boxes and the OK button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Psy_CS
{
    public class Delta_DLG : Form
    {
        public Delta_DLG()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Meaningful only after OK has been clicked; read it once the dialog has closed.
        /// </summary>
        public int GetPnA()
        {
            return this.ptA;
        }

        public int GetPnB()
        {
            return this.ptB;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // A blank or non-numeric entry makes TryParse store 0, so "abc" gives ptA = 0 rather
            // than an error.
            int.TryParse(this.textBox_ptA.Text, out this.ptA);
            int.TryParse(this.textBox_ptB.Text, out this.ptB);
            base.Close();
        }

        private void textBox_ptA_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                this.textBox_ptB.Focus();
            }
        }

        private void textBox_ptB_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            // Up returns to the A box, Down moves to OK, and any other key keeps its default
            // handling.
            if (keyCode != Keys.Up)
            {
                if (keyCode != Keys.Down)
                {
                    return;
                }
                this.button_OK.Focus();
            }
            else
            {
                this.textBox_ptA.Focus();
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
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

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox_ptA = new TextBox();
            this.textBox_ptB = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(28, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "ポイント [ A ]";
            this.textBox_ptA.Location = new Point(110, 27);
            this.textBox_ptA.Name = "textBox_ptA";
            this.textBox_ptA.Size = new Size(26, 19);
            this.textBox_ptA.TabIndex = 0;
            this.textBox_ptA.PreviewKeyDown += this.textBox_ptA_PreviewKeyDown;
            this.textBox_ptB.Location = new Point(110, 48);
            this.textBox_ptB.Name = "textBox_ptB";
            this.textBox_ptB.Size = new Size(26, 19);
            this.textBox_ptB.TabIndex = 2;
            this.textBox_ptB.PreviewKeyDown += this.textBox_ptB_PreviewKeyDown;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(28, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "ポイント [ B ]";
            this.label3.AutoEllipsis = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(18, 112);
            this.label3.Name = "label3";
            this.label3.Size = new Size(167, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "ポイント [ A ] と  ポイント [ B ] の\r\n差を計算する。";
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(110, 187);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.TabIndex = 5;
            this.button_OK.Text = "計算開始";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += this.button_OK_Click;
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(110, 216);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 6;
            this.button_Cancel.Text = "キャンセル";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += this.button_Cancel_Click;
            base.AcceptButton = this.button_OK;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(194, 251);
            base.Controls.Add(this.button_Cancel);
            base.Controls.Add(this.button_OK);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.textBox_ptB);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.textBox_ptA);
            base.Controls.Add(this.label1);
            base.Location = new Point(550, 250);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Delta_DLG";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Points Dff";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private int ptA;

        private int ptB;

        private IContainer components;

        private Label label1;

        private TextBox textBox_ptA;

        private TextBox textBox_ptB;

        private Label label2;

        private Label label3;

        private Button button_OK;

        private Button button_Cancel;
    }
}
