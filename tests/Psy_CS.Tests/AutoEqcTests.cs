/*
 * Runs the AutoEQC dialog end to end. Select fills its text boxes through Ui reflection, calls the
 * evaluate and OK handlers, then passes the room it built to the main window's SelectUnit and
 * returns the resulting Eqc_DLG. The tests compare that dialog's sizing results for the
 * simple-cycle and bypass types and for loads entered in watts.
 */
using System.Windows.Forms;
using Xunit;

namespace Psy_CS.Tests
{
    public class AutoEqcTests
    {
        // floor 100 m2, outdoor 500 CMH at 31.7 ℃ 67.9 %, room 25 ℃ 50 %, C.F 0.95, 6 air changes, satemp 10
        static Eqc_DLG Select(int unit, string ch, int type, string maxth, string maxsh, string minth = "", string minsh = "")
        {
            var main = new PsyJ_CS2();
            main.SetUnit(unit);
            AutoEQC dlg = main.NewAutoEQC();
            Ui.Set(dlg, "textBox_FL", "100");
            Ui.Set(dlg, "textBox_CH", ch);
            Ui.Set(dlg, "textBox_OAQty", "500");
            ((ComboBox)Ui.Box(dlg, "comboBox_System")).SelectedIndex = type;
            Ui.Set(dlg, "textBox_MaxTH", maxth);
            Ui.Set(dlg, "textBox_MaxSH", maxsh);
            Ui.Set(dlg, "textBox_MinTH", minth);
            Ui.Set(dlg, "textBox_MinSH", minsh);
            Ui.Click(dlg, "button_Eva_Click");
            // Evaluation must enable OK before its handler runs, so a rejected input fails here
            // rather than inside SelectUnit.
            Assert.True(Ui.Box(dlg, "button_OK").Enabled);
            Ui.Click(dlg, "button_OK_Click");
            return main.SelectUnit(dlg.cl_Rm);
        }

        [Fact]
        public void SimpleCycleLowCeiling()
        {
            Eqc_DLG eq = Select(0, "2.7", 0, "10000", "8000");
            // 8000 / (0.24 × 1.2 × (25 − 15)) = 2778 CMH, and 2778 / 270 m³ is 10.3 air changes;
            // 800 = 0.288 × 2778.
            Assert.Equal(2778, eq.saqty, 0);
            Assert.Equal(10.3, eq.airchange, 1);
            Assert.Equal(15.0, eq.sa_db, 1);
            Assert.Equal(4737, eq.oakcal, 0);
            Assert.Equal(800, eq.fankcal, 0);
            Assert.Equal(0, eq.reheatB, 6);
            Assert.Equal(10800, eq.cap, 0);
            Assert.Equal(16355, eq.th, 0);
            Assert.Equal(eq.saqty, eq.qtycoil_min, 6);
            Assert.Equal("16,355", Ui.Get(eq, "textBox_Th_Kcal"));
            Assert.Equal("単純サイクル", Ui.Get(eq, "textBox_type"));
        }

        [Fact]
        public void SimpleCycleReheatsTheAirBeyondTheLoad()
        {
            Eqc_DLG eq = Select(0, "6", 0, "10000", "8000");
            // 3600 is six changes of 600 m³. With it, 25 − 8000 / (0.288 × 3600) ≈ 17.3 ℃, and
            // 0.288 × 3600 × (17.3 − 15) ≈ 2368.
            Assert.Equal(3600, eq.saqty, 0);
            Assert.Equal(6.0, eq.airchange, 1);
            Assert.Equal(17.3, eq.sa_db, 1);
            Assert.Equal(1037, eq.fankcal, 0);
            Assert.Equal(2368, eq.reheatB, 0);
            // 13405 = 10000 + 1037 + 2368.
            Assert.Equal(13405, eq.cap, 0);
            Assert.Equal(19096, eq.th, 0);
        }

        [Fact]
        public void BypassControl()
        {
            Eqc_DLG eq = Select(0, "6", 1, "10000", "8000", "4000", "3000");
            Assert.Equal(2778, eq.qtycoil_max, 0);
            Assert.Equal(1042, eq.qtycoil_min, 0);
            // 822 = 3600 − 2778 and 2558 = 3600 − 1042, where 1042 is 2778 × 3000 / 8000.
            Assert.Equal(822, eq.bypass_min, 0);
            Assert.Equal(2558, eq.bypass_max, 0);
            Assert.Equal(1000, eq.reheat, 0);
            Assert.Equal(0, eq.reheatB, 6);
            Assert.Equal(11037, eq.cap, 0);
            Assert.Equal(16604, eq.th, 0);
            Assert.Equal("バイパス制御", Ui.Get(eq, "textBox_type"));
        }

        [Fact]
        public void LoadsInWattsReachTheCalculationInKcal()
        {
            // 11627.907 × 0.86 = 10000 and 9302.326 × 0.86 = 8000, so the results equal the kcal
            // case.
            Eqc_DLG eq = Select(2, "2.7", 0, "11627.907", "9302.326");
            Assert.Equal(2778, eq.saqty, 0);
            Assert.Equal(10800, eq.cap, 0);
            Assert.Equal(16355, eq.th, 0);
        }
    }
}
