/*
 * These tests drive the main window and its dialogs by setting text boxes and calling click
 * handlers by name through Ui, then comparing the displayed text. Each test builds a fresh
 * PsyJ_CS2 and adds points with AddPoint, using index 1 for DB-RH and 4 for DB-XI. The report test
 * reads and deletes the report page in the working directory, so that file is shared state between
 * runs.
 */
using System.IO;
using System.Text;
using Xunit;

namespace Psy_CS.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// The reset clears the previous values first, which lets one dialog be reused for several
        /// calculations; empty strings mark the values to be computed.
        /// </summary>
        static Calcu_DLG Calculate(Calcu_DLG dlg, string th, string qty, string hi, string dlt)
        {
            Ui.Click(dlg, "button_reset_Click");
            Ui.Set(dlg, "textBox_Th", th);
            Ui.Set(dlg, "textBox_qty", qty);
            Ui.Set(dlg, "textBox_hi", hi);
            Ui.Set(dlg, "textBox_dlt", dlt);
            Ui.Click(dlg, "button_cal_Click");
            return dlg;
        }

        [Fact]
        public void HeatCalculatorInKcal()
        {
            // Constructing the form without showing it does not raise Load, so the report file is
            // left alone.
            var main = new PsyJ_CS2();
            Calcu_DLG dlg = Calculate(main.OpenCalcu(), "1000", "100", "", "");
            Assert.Equal("8.33", Ui.Get(dlg, "textBox_hi"));
            Assert.Equal("34.7", Ui.Get(dlg, "textBox_dlt"));
            dlg.Close();
        }

        [Fact]
        public void HeatCalculatorInSI()
        {
            var main = new PsyJ_CS2();
            // The unit must be set before OpenCalcu because the dialog reads it only when it is
            // created.
            main.SetUnit(2);
            Calcu_DLG dlg = main.OpenCalcu();
            // heat and airflow: 1000 W = 860 kcal/h
            Calculate(dlg, "1000", "100", "", "");
            Assert.Equal("30.00", Ui.Get(dlg, "textBox_hi"));
            Assert.Equal("29.9", Ui.Get(dlg, "textBox_dlt"));
            // airflow and enthalpy difference
            Calculate(dlg, "", "100", "30", "");
            Assert.Equal("1,000", Ui.Get(dlg, "textBox_Th"));
            Assert.Equal("29.9", Ui.Get(dlg, "textBox_dlt"));
            // airflow and temperature difference
            Calculate(dlg, "", "100", "", "29.86");
            Assert.Equal("1,000", Ui.Get(dlg, "textBox_Th"));
            Assert.Equal("30.00", Ui.Get(dlg, "textBox_hi"));
            dlg.Close();
        }

        [Fact]
        public void CoilCapacityBothWaysInSI()
        {
            var main = new PsyJ_CS2();
            main.SetUnit(2);
            main.AddPoint(1, 25.0, 50.0, "RA");
            main.AddPoint(1, 14.0, 95.0, "SA");
            CoilCap_DLG dlg = main.OpenCoilCap();
            Ui.Set(dlg, "textBox_pt1", "1");
            Ui.Set(dlg, "textBox_pt2", "2");
            // The click handler for each box runs before that box is filled, first for airflow and
            // later for heat, so each calculation starts from the box just clicked.
            Ui.Click(dlg, "textBox_qty_Click");
            Ui.Set(dlg, "textBox_qty", "1000");
            Ui.Click(dlg, "button_Cal_Click");

            // The expected heat is recomputed from the two points' enthalpy difference and
            // formatted with thousands separators, so no fixed number for the points is needed.
            double total = (main.List_PsyData[0].GetHi() - main.List_PsyData[1].GetHi()) * 1000 * 1.2 / 0.86;
            string heat = Ui.Get(dlg, "textBox_kcal");
            Assert.Equal(string.Format("{0:0,0}", total), heat);
            string sh = Ui.Get(dlg, "label_sh");
            string lh = Ui.Get(dlg, "label_lh");

            // Feeding the displayed heat back in must return the original airflow and the same
            // sensible and latent labels, which shows the two directions agree.
            Ui.Click(dlg, "textBox_kcal_Click");
            Ui.Set(dlg, "textBox_kcal", heat);
            Ui.Click(dlg, "button_Cal_Click");
            Assert.Equal("1,000", Ui.Get(dlg, "textBox_qty"));
            Assert.Equal(sh, Ui.Get(dlg, "label_sh"));
            Assert.Equal(lh, Ui.Get(dlg, "label_lh"));
            dlg.Close();
        }

        [Fact]
        public void PointDifferenceThroughTheDialog()
        {
            var main = new PsyJ_CS2();
            main.AddPoint(1, 25.0, 50.0, "RA");
            // Point B keeps point A's humidity ratio at 15 ℃, so XI and DP differences are zero
            // and only DB and enthalpy change.
            main.AddPoint(4, 15.0, main.List_PsyData[0].GetXi(), "B");
            var dlg = new Delta_DLG();
            Ui.Set(dlg, "textBox_ptA", "1");
            Ui.Set(dlg, "textBox_ptB", "2");
            Ui.Click(dlg, "button_OK_Click");

            string text = main.PointDelta(dlg.GetPnA(), dlg.GetPnB());
            Assert.Contains("DB : 10.0 ℃", text);
            Assert.Contains("HI : 2.444 Kcal/Kg ( 10.229 KJ/Kg )", text);
            Assert.Contains("DP : 0.0 ℃", text);
            Assert.Contains("XI : 0.00000", text);
            // Number 3 is past the two points and 0 is below 1, so both calls return the message.
            Assert.Equal("入力番号のポイントはありません！！", main.PointDelta(1, 3));
            Assert.Equal("入力番号のポイントはありません！！", main.PointDelta(0, 2));
        }

        [Fact]
        public void PointValuesThroughTheDialog()
        {
            var main = new PsyJ_CS2();
            main.AddPoint(1, 25.0, 50.0, "RA");
            var dlg = new PtCheck_DLG();
            Ui.Set(dlg, "textBox_PNumber", "1");
            Ui.Click(dlg, "button_calcu_Click");

            string text = main.PointValues(dlg.GetPn());
            Assert.Contains("ポイント [1] RA", text);
            Assert.Contains("WB : 17.9 ℃", text);
            Assert.Contains("HI : 12.008 Kcal/Kg ( 50.266 KJ/Kg )", text);
            Assert.Contains("比容積 : 0.858 m3/Kg", text);
            Assert.Equal("入力番号のポイントはありません！！", main.PointValues(2));
        }

        [Fact]
        public void ReportHoldsTheRowsAddedSinceTheLastOutput()
        {
            var main = new PsyJ_CS2();
            var report = new OutCrt();
            string file = report.Get_WorkingDir() + "\\" + "PsyJ_CS.html";
            report.DataFileDelete();
            main.AddPoint(1, 25.0, 50.0, "RA");
            main.AddPoint(1, 32.0, 60.0, "");
            // The first report passes 2 new rows and the second passes 1, so each block should
            // hold only its own points.
            main.SaveReport();
            main.AddPoint(1, 14.0, 95.0, "SA");
            main.SaveReport();

            string page = File.ReadAllText(file, Encoding.GetEncoding("shift_jis"));
            report.DataFileDelete();
            // Each report adds a whole page, so splitting on the closing tag gives one block per
            // SaveReport call.
            string[] blocks = page.Split(new[] { "</Html>" }, System.StringSplitOptions.RemoveEmptyEntries);
            Assert.Contains("電子空気線図計算データ", blocks[0]);
            Assert.Contains(">RA</td>", blocks[0]);
            // The point added with an empty name appears as NA in the report.
            Assert.Contains(">NA</td>", blocks[0]);
            Assert.Contains(">12.008</td>", blocks[0]);
            Assert.Contains(">50.266</td>", blocks[0]);
            Assert.DoesNotContain(">SA</td>", blocks[0]);
            Assert.Contains(">SA</td>", blocks[1]);
            Assert.DoesNotContain(">RA</td>", blocks[1]);
        }
    }
}
