/*
 * Keeps a numbered list of psychrometric state points, draws them over the chart paper on each
 * paint, and passes the list and the unit setting to the calculation, coil, report and equipment
 * windows. AddPoint computes a point from the chosen input pair and appends it, then Invalidate
 * lets Paint redraw it through DrawChart. SetUnit and SetRange store the menu choices: dialogs
 * read the unit and DrawChart reads the range. PointDelta and PointValues look points up by
 * 1-based number. SaveReport uses lastOut so that each report writes only the rows added since the
 * last one, and SelectUnit sizes air-handling equipment from a room load record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Psy_CS
{
    /// <summary>
    /// 空気線図のメイン画面. Graph_func builds one of these on every paint just to read PO, so the
    /// constructor only builds the controls; work with files belongs in the Load handler.
    /// </summary>
    public class PsyJ_CS2 : Form
    {
        /// <summary>
        /// Every AddPoint passes PO to the calculation, so changing it affects later points but not
        /// points already in the list.
        /// </summary>
        public double PO = new Psycal.PsycalFunction().PSY_PO;
        public List<PsyData> List_PsyData = new List<PsyData>();
        /// <summary>
        /// Each dialog copies this value into MpSet when it is created, so a window that is already
        /// open keeps the unit it started with.
        /// </summary>
        int unit;
        /// <summary>
        /// This is an index into both menu_Range and the Set_GraphScale presets, and it is read
        /// again on every paint.
        /// </summary>
        int range;
        //前回の計算結果出力までのポイント数
        int lastOut;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem menu_Kcal;
        private ToolStripMenuItem menu_SI;
        /// <summary>
        /// The position of each item in this array is its range index; menu_Range_Click uses that
        /// position to pick the range.
        /// </summary>
        private ToolStripMenuItem[] menu_Range;
        private ComboBox comboBox_Pair;
        private TextBox textBox_v1;
        private TextBox textBox_v2;
        private TextBox textBox_name;
        private Button button_cal;

        public PsyJ_CS2()
        {
            // This call must come first because SetUnit and SetRange set Checked on menu items
            // that InitializeComponent creates.
            InitializeComponent();
            SetUnit(0);
            SetRange(1);
        }

        /// <summary>
        /// 0 is Kcal, 2 is SI; the dialogs get it through MpSet.
        /// </summary>
        public void SetUnit(int f_unit)
        {
            unit = f_unit;
            // Only 0 and 2 check an item; any other value leaves both unit items unchecked.
            menu_Kcal.Checked = (unit == 0);
            menu_SI.Checked = (unit == 2);
        }

        /// <summary>
        /// One of the Set_GraphScale presets 0, 1, 2.
        /// </summary>
        public void SetRange(int f_range)
        {
            range = f_range;
            for (int i = 0; i < menu_Range.Length; i++)
            {
                menu_Range[i].Checked = (i == range);
            }
            // The range changes the scale that DrawChart uses, so the chart has to be repainted.
            Invalidate();
        }

        /// <summary>
        /// pair is the index in the input list, in CalcuData's order. Enthalpy is in kcal/kg.
        /// </summary>
        public PsyData AddPoint(int pair, double v1, double v2, string name)
        {
            CalcuData cd = new CalcuData();
            cd.unit = unit;
            // The order of this array must match the combo box items in InitializeComponent. For
            // example, index 1 is DB-RH, so AddPoint(1, 25, 50) means 25 ℃ DB at 50 % RH. An index
            // outside 0 to 12 throws IndexOutOfRangeException.
            Func<double, double, double, Psycal.PsycalApp.PSYCAL>[] cal =
            {
                cd.PsyCal_DBWB, cd.PsyCal_DBRH, cd.PsyCal_DBDP, cd.PsyCal_DBHI, cd.PsyCal_DBXI,
                cd.PsyCal_WBRH, cd.PsyCal_WBDP, cd.PsyCal_WBHI, cd.PsyCal_WBXI,
                cd.PsyCal_RHDP, cd.PsyCal_RHHI, cd.PsyCal_RHXI, cd.PsyCal_DPHI
            };
            Psycal.PsycalApp.PSYCAL ou = cal[pair](v1, v2, PO);

            PsyData pd = new PsyData();
            // Each point's number is its list position plus 1, and PointDelta and PointValues
            // depend on that when they index with n - 1.
            pd.SetPNumber(List_PsyData.Count + 1);
            pd.SetPName(name);
            pd.SetDb(ou.db);
            pd.SetWb(ou.wb);
            pd.SetRh(ou.rh);
            pd.SetDp(ou.dp);
            pd.SetHi(ou.hi);
            pd.SetXi(ou.xi);
            pd.SetDn(ou.dn);
            List_PsyData.Add(pd);
            // The new point and its joining line appear on the next paint.
            Invalidate();
            return pd;
        }

        /// <summary>
        /// Draws the chart so that (DBmin, XImin) is the lower left corner of area, then the points,
        /// each joined to the next.
        /// </summary>
        public void DrawChart(Graphics g, Rectangle area)
        {
            Graph_func gf = new Graph_func();
            MaxMin mm = gf.Set_GraphScale(range);
            Mag_Data mg = gf.GetMagnification(area.Size, mm);
            // GraphPaper and GetPoint both measure from zero_pt with the same mm and mg, so the
            // grid and the points share one origin and one scale.
            Point tp = gf.TransferPoint(mm, mg);
            Point zero_pt = new Point(area.Left - tp.X, area.Bottom + tp.Y);
            gf.GraphPaper(g, zero_pt, mm, mg);

            // b_pt holds the previous point, and a line is drawn only from the second point
            // onward, so a single point gets its marker but no line.
            Point b_pt = zero_pt;
            for (int i = 0; i < List_PsyData.Count; i++)
            {
                Point pt = gf.GetPoint(zero_pt, mm, mg, List_PsyData[i].GetDb(), List_PsyData[i].GetXi());
                if (i > 0)
                {
                    gf.Line_Set(g, b_pt, pt);
                }
                gf.P_Set(g, pt, List_PsyData[i].GetPNumber());
                b_pt = pt;
            }
        }

        public Calcu_DLG OpenCalcu()
        {
            Calcu_DLG dlg = new Calcu_DLG();
            // The dialog opens modelessly in the current unit, and later unit changes do not reach
            // it.
            dlg.MpSet = unit;
            dlg.SetData();
            dlg.Show();
            return dlg;
        }

        public CoilCap_DLG OpenCoilCap()
        {
            CoilCap_DLG dlg = new CoilCap_DLG();
            dlg.MpSet = unit;
            dlg.UnitChange();
            // The dialog gets the same list object, so points added afterwards are visible to it.
            dlg.List_PsyData = List_PsyData;
            dlg.Show();
            return dlg;
        }

        /// <summary>
        /// A − B of points numbered a and b, or the message for a number that is not in the list.
        /// </summary>
        public string PointDelta(int a, int b)
        {
            // Points are numbered from 1. Zero, negative numbers and numbers past the count return
            // NoPoint instead of throwing; for example, PointDelta(1, 3) with two points returns
            // the message.
            if (a < 1 || b < 1 || a > List_PsyData.Count || b > List_PsyData.Count)
            {
                return NoPoint;
            }
            PsyData pa = List_PsyData[a - 1];
            PsyData pb = List_PsyData[b - 1];
            // Each field is A minus B, and the specific volume is left out. In the tests, points
            // at 25 ℃ and 15 ℃ with the same XI give DB 10.0, with DP and XI both zero.
            return string.Format("ポイント差 [{0}] - [{1}]\n", a, b) +
                ValueText(pa.GetDb() - pb.GetDb(), pa.GetWb() - pb.GetWb(), pa.GetRh() - pb.GetRh(),
                    pa.GetDp() - pb.GetDp(), pa.GetHi() - pb.GetHi(), pa.GetXi() - pb.GetXi());
        }

        public string PointValues(int n)
        {
            if (n < 1 || n > List_PsyData.Count)
            {
                return NoPoint;
            }
            PsyData pd = List_PsyData[n - 1];
            return string.Format("ポイント [{0}] {1}\n", n, pd.GetPName()) +
                ValueText(pd.GetDb(), pd.GetWb(), pd.GetRh(), pd.GetDp(), pd.GetHi(), pd.GetXi()) +
                string.Format("比容積 : {0:0.000} m3/Kg", pd.GetDn());
        }

        /// <summary>
        /// Writes the points added since the last output to the report page and returns the
        /// window that shows it.
        /// </summary>
        public OutCrt SaveReport()
        {
            OutCrt dlg = new OutCrt();
            dlg.ArrData = List_PsyData;
            // Two points followed by a report passes 2; one more point followed by another report
            // passes 1. The window title and the current time go into the header.
            dlg.DataFileSave(List_PsyData.Count - lastOut, Text, DateTime.Now.ToString());
            lastOut = List_PsyData.Count;
            return dlg;
        }

        public AutoEQC NewAutoEQC()
        {
            AutoEQC dlg = new AutoEQC();
            dlg.MpSet = unit;
            dlg.UnitChange();
            return dlg;
        }

        /// <summary>
        /// 空調機選定 for the room AutoEQC filled, in kcal/h, CMH and degC: returns the Eqc_DLG with
        /// every field set and SetData called.
        /// </summary>
        public Eqc_DLG SelectUnit(Psycal.RoomData rm)
        {
            Psycal.PsycalFunction fn = new Psycal.PsycalFunction();
            Psycal.PsycalApp app = new Psycal.PsycalApp(0);
            // An airflow is a load divided by dncp times a temperature difference; qload, eq.sa_db
            // and the reheat terms all use this.
            double dncp = fn.PSY_DN * fn.PSY_CPA_CAL;
            // Room volume, floor area times ceiling height, is the base for the air change rate.
            double v = rm.floor * rm.ch;
            //顕熱負荷に要る風量
            double qload = rm.maxsh / (dncp * rm.satemp);

            Eqc_DLG eq = new Eqc_DLG();
            eq.name = rm.name;
            eq.type = rm.type;
            // The supply airflow is the larger of what the sensible load needs and the minimum air
            // changes. For example, qload 1500 against minac·v 2000 gives 2000, so airchange
            // equals minac.
            eq.saqty = Math.Max(qload, rm.minac * v);
            eq.airchange = eq.saqty / v;
            // This equals rdb − satemp when qload governs, and is closer to room temperature when
            // the air change minimum governs.
            eq.sa_db = rm.rdb - rm.maxsh / (dncp * eq.saqty);
            eq.oaqty = rm.oaqty;
            // The outdoor air load is the fresh airflow times density times the enthalpy gap
            // between outdoor and room states, both computed with DB and RH at rm.Po.
            eq.oakcal = rm.oaqty * fn.PSY_DN *
                (app.cal_DBRH(rm.oadb, rm.oarh, rm.Po).hi - app.cal_DBRH(rm.rdb, rm.rrh, rm.Po).hi);
            //送風機で1℃上がる
            eq.fankcal = dncp * eq.saqty * 1.0;
            if (rm.type == 0)
            {
                //単純サイクル: 全風量がコイルを通り, qloadを超える分も冷やしてから再熱する
                eq.qtycoil_max = eq.qtycoil_min = eq.saqty;
                // This is zero when qload governs and positive only when extra air is forced
                // through the coil. With saqty 2000 and qload 1500, the surplus 500 is reheated by
                // satemp.
                eq.reheatB = dncp * (eq.saqty - qload) * rm.satemp;
            }
            else
            {
                //バイパス制御: コイルは負荷に要る風量だけを通し, 残りはバイパスする
                eq.qtycoil_max = qload;
                // This is the coil airflow for the minimum sensible load at the same temperature
                // difference, so the bypass ranges from bypass_min at maximum load to bypass_max
                // at minimum load.
                eq.qtycoil_min = rm.minsh / (dncp * rm.satemp);
                eq.bypass_min = eq.saqty - eq.qtycoil_max;
                eq.bypass_max = eq.saqty - eq.qtycoil_min;
                //最小潜熱を設計SHFのコイル空気で除くときの顕熱のうち, minshを超える分を再熱する
                if (rm.maxth > rm.maxsh)
                {
                    eq.reheat = Math.Max(0.0, (rm.minth - rm.minsh) * rm.maxsh / (rm.maxth - rm.maxsh) - rm.minsh);
                }
            }
            // reheatB is assigned only in the type 0 branch, so for bypass units this sum uses
            // whatever value the field already holds.
            eq.cap = rm.maxth + eq.fankcal + eq.reheatB;
            eq.th = (eq.cap + eq.oakcal) / rm.cf;
            eq.SetData();
            return eq;
        }

        /// <summary>
        /// PointDelta and PointValues both return this exact text, and the tests compare against
        /// it.
        /// </summary>
        const string NoPoint = "入力番号のポイントはありません！！";

        string ValueText(double db, double wb, double rh, double dp, double hi, double xi)
        {
            // HI is printed twice, the second time multiplied by CALWKJ(2) for the kJ column; the
            // tests show 12.008 Kcal/Kg beside 50.266 KJ/Kg.
            return string.Format("DB : {0:0.0} ℃\nWB : {1:0.0} ℃\nRH : {2:0.0} %\nDP : {3:0.0} ℃\n" +
                "HI : {4:0.000} Kcal/Kg ( {5:0.000} KJ/Kg )\nXI : {6:0.00000} Kg/Kg(DA)\n",
                db, wb, rh, dp, hi, hi * new Psycal.PsycalFunction().CALWKJ(2), xi);
        }

        private void PsyJ_CS2_Load(object sender, EventArgs e)
        {
            //起動ごとに新しい計算結果のページを始める
            new OutCrt().DataFileDelete();
        }

        private void menu_Out_Click(object sender, EventArgs e)
        {
            SaveReport().ShowDialog();
        }

        private void menu_Calcu_Click(object sender, EventArgs e)
        {
            OpenCalcu();
        }

        private void menu_CoilCap_Click(object sender, EventArgs e)
        {
            OpenCoilCap();
        }

        private void menu_Delta_Click(object sender, EventArgs e)
        {
            Delta_DLG dlg = new Delta_DLG();
            // The result is shown only after OK; Cancel shows nothing.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show(PointDelta(dlg.GetPnA(), dlg.GetPnB()));
            }
        }

        private void menu_PtCheck_Click(object sender, EventArgs e)
        {
            PtCheck_DLG dlg = new PtCheck_DLG();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show(PointValues(dlg.GetPn()));
            }
        }

        private void menu_AutoEQC_Click(object sender, EventArgs e)
        {
            AutoEQC dlg = NewAutoEQC();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Equipment is sized only after OK, from the room data the dialog collected.
                SelectUnit(dlg.cl_Rm).ShowDialog();
            }
        }

        private void PsyJ_CS2_Paint(object sender, PaintEventArgs e)
        {
            //入力欄の下に, 目盛の文字が入る余白を残して描く
            DrawChart(e.Graphics, new Rectangle(40, 90, ClientSize.Width - 110, ClientSize.Height - 135));
        }

        private void button_cal_Click(object sender, EventArgs e)
        {
            double v1, v2;
            // Both values must parse as doubles. On failure the message is shown and no point is
            // added; an empty name is accepted.
            if (!double.TryParse(textBox_v1.Text, out v1) || !double.TryParse(textBox_v2.Text, out v2))
            {
                MessageBox.Show("入力値が数値ではありません！！");
                return;
            }
            AddPoint(comboBox_Pair.SelectedIndex, v1, v2, textBox_name.Text);
        }

        private void menu_Unit_Click(object sender, EventArgs e)
        {
            // Both unit items share this handler, and any sender other than menu_SI selects 0.
            SetUnit(sender == menu_SI ? 2 : 0);
        }

        private void menu_Range_Click(object sender, EventArgs e)
        {
            SetRange(Array.IndexOf(menu_Range, sender));
        }

        private void menu_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The combo box items must stay in the same order as the cal array in AddPoint.
        /// AcceptButton makes Enter run button_cal_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.menu_Kcal = new ToolStripMenuItem("Kcal", null, this.menu_Unit_Click);
            this.menu_SI = new ToolStripMenuItem("SI", null, this.menu_Unit_Click);
            this.menu_Range = new ToolStripMenuItem[]
            {
                new ToolStripMenuItem("-30～20℃", null, this.menu_Range_Click),
                new ToolStripMenuItem("-5～45℃", null, this.menu_Range_Click),
                new ToolStripMenuItem("0～60℃", null, this.menu_Range_Click)
            };
            this.menuStrip1 = new MenuStrip();
            this.menuStrip1.Items.Add(new ToolStripMenuItem("ファイル", null,
                new ToolStripMenuItem("計算結果出力", null, this.menu_Out_Click),
                new ToolStripMenuItem("終了", null, this.menu_Exit_Click)));
            this.menuStrip1.Items.Add(new ToolStripMenuItem("計算", null,
                new ToolStripMenuItem("熱量計算", null, this.menu_Calcu_Click),
                new ToolStripMenuItem("コイル能力", null, this.menu_CoilCap_Click),
                new ToolStripMenuItem("ポイント差", null, this.menu_Delta_Click),
                new ToolStripMenuItem("ポイント値表示", null, this.menu_PtCheck_Click),
                new ToolStripMenuItem("空調機選定", null, this.menu_AutoEQC_Click)));
            this.menuStrip1.Items.Add(new ToolStripMenuItem("設定", null,
                new ToolStripMenuItem("単位", null, this.menu_Kcal, this.menu_SI),
                new ToolStripMenuItem("表示範囲", null, this.menu_Range)));

            this.comboBox_Pair = new ComboBox();
            this.comboBox_Pair.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Pair.Items.AddRange(new object[] { "DB-WB", "DB-RH", "DB-DP", "DB-HI", "DB-XI",
                "WB-RH", "WB-DP", "WB-HI", "WB-XI", "RH-DP", "RH-HI", "RH-XI", "DP-HI" });
            this.comboBox_Pair.SelectedIndex = 0;
            this.comboBox_Pair.SetBounds(10, 32, 80, 20);
            this.textBox_v1 = new TextBox();
            this.textBox_v1.SetBounds(100, 32, 60, 19);
            this.textBox_v2 = new TextBox();
            this.textBox_v2.SetBounds(170, 32, 60, 19);
            this.textBox_name = new TextBox();
            this.textBox_name.SetBounds(240, 32, 100, 19);
            this.button_cal = new Button();
            this.button_cal.Text = "計算";
            this.button_cal.SetBounds(350, 30, 75, 23);
            this.button_cal.Click += new EventHandler(this.button_cal_Click);

            this.AcceptButton = this.button_cal;
            this.BackColor = Color.White;
            this.ClientSize = new Size(700, 600);
            this.Controls.Add(this.comboBox_Pair);
            this.Controls.Add(this.textBox_v1);
            this.Controls.Add(this.textBox_v2);
            this.Controls.Add(this.textBox_name);
            this.Controls.Add(this.button_cal);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.Text = "PsyJ_CS2";
            this.Load += new EventHandler(this.PsyJ_CS2_Load);
            this.Paint += new PaintEventHandler(this.PsyJ_CS2_Paint);
        }
    }
}
