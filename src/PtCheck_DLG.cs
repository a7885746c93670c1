/*
 * Small dialog that asks for a point number. Clicking 計算開始, or pressing Enter, stores the parsed
 * number, which GetPn returns after the dialog closes with OK. The Right arrow key in the box
 * moves focus to that button.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// ポイント値を確認する
/// ポイントの番号を入力する小窓を開き、[計算開始]ボタンを押すことで番号を記録する.
/// </summary>
namespace Psy_CS
{
    public partial class PtCheck_DLG : Form
    {
        private int pn;

        public PtCheck_DLG()
        {
            InitializeComponent();
        }

        public int GetPn()
        {
            return pn;
        }

        private void button_calcu_Click(object sender, EventArgs e)
        {
            //ポイントの番号を記録する
            int.TryParse(textBox_PNumber.Text, out this.pn);
            this.Close();
        }

        private void textBox_PNumber_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right) { button_calcu.Focus(); }
        }

    }
}
