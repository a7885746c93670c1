namespace Psy_CS
{
    partial class PtCheck_DLG
    {
        /// <summary>
        /// 必要なデザイナー変数です
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします
        /// </summary>
        /// <param name="disposing">マネージ リソースは破棄する場合は true、破棄しない場合は false です</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_PNumber = new System.Windows.Forms.TextBox();
            this.button_calcu = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ポイントの番号";
            // 
            // textBox_PNumber
            // 
            this.textBox_PNumber.Location = new System.Drawing.Point(93, 19);
            this.textBox_PNumber.Name = "textBox_PNumber";
            this.textBox_PNumber.Size = new System.Drawing.Size(47, 19);
            this.textBox_PNumber.TabIndex = 1;
            this.textBox_PNumber.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_PNumber_PreviewKeyDown);
            // 
            // button_calcu
            // 
            this.button_calcu.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_calcu.Location = new System.Drawing.Point(178, 17);
            this.button_calcu.Name = "button_calcu";
            this.button_calcu.Size = new System.Drawing.Size(75, 23);
            this.button_calcu.TabIndex = 2;
            this.button_calcu.Text = "計算開始";
            this.button_calcu.UseVisualStyleBackColor = true;
            this.button_calcu.Click += new System.EventHandler(this.button_calcu_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(178, 46);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "キャンセル";
            this.button_cancel.UseVisualStyleBackColor = true;
            // 
            // PtCheck_DLG
            // 
            this.AcceptButton = this.button_calcu;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 80);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_calcu);
            this.Controls.Add(this.textBox_PNumber);
            this.Controls.Add(this.label1);
            this.Location = new System.Drawing.Point(550, 250);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PtCheck_DLG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ポイントの値表示";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_PNumber;
        private System.Windows.Forms.Button button_calcu;
        private System.Windows.Forms.Button button_cancel;
    }
}
