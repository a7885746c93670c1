/*
 * A Windows Forms dialog that collects design conditions for one room and copies them into a
 * RoomData object. These include floor area, ceiling height, pressure, outdoor and room air
 * states, peak and minimum loads, and airflow settings. As the user types, TextChanged handlers
 * parse boxes into fields, derive wet-bulb temperatures through the Psycal library and show
 * sensible heat factors. The confirm button runs checkData before OK is enabled, OK calls SetData
 * to fill cl_Rm, and FormClosing checks again. Load getters divide by mp, so the caller should set
 * MpSet and call UnitChange before the loads are read.
 */
namespace Psy_CS
{
    using System;
    using System.Windows.Forms;
    using Psycal;

    /// <summary>
    /// Holds the parsed values in fields; the loads, outdoor and room conditions are updated live
    /// by handlers, while the rest are read only when SetData runs.
    /// </summary>
    public class AutoEQC : Form
    {
        private System.ComponentModel.IContainer components;
        private double CH;
        private double Cf;
        /// <summary>
        /// Filled by SetData; the caller reads it after the dialog closes with OK.
        /// </summary>
        public RoomData cl_Rm = new RoomData();
        private double FLarea;
        /// <summary>
        /// Divisor applied to every load getter: 1.0 for unit 0, or the CALWKJ(1) factor for unit
        /// 2. It stays 0 until UnitChange assigns it.
        /// </summary>
        public double mp;
        /// <summary>
        /// The four load fields hold values as typed in the unit shown on the labels; only the
        /// getters convert them through mp.
        /// </summary>
        private double MaxSh;
        private double MaxTh;
        private double MinSh;
        private double MinTh;
        /// <summary>
        /// The outdoor and room air fields are written by the TextChanged handlers, not by SetData,
        /// so they hold whatever those handlers last parsed.
        /// </summary>
        private double OAdb;
        private double OArh;
        private double OAqty;
        private double OAwb;
        private double Po;
        private double RMdb;
        private double RMrh;
        private double RMwb;
        private string RmName;
        private double SATemp;
        private double Airchange;
        /// <summary>
        /// Mirrors the combo selection, 0 or 1, through the SelectedIndexChanged handler.
        /// </summary>
        public int type;
        /// <summary>
        /// Written only through MpSet and read only by UnitChange.
        /// </summary>
        private int unit;
        private Label label1;
        private TextBox textBox_RmName;
        private Label label2;
        private TextBox textBox_FL;
        private Label label3;
        private Label label4;
        private TextBox textBox_CH;
        private Label label5;
        private Label label6;
        private TextBox textBox_Po;
        private Label label7;
        private TextBox textBox_Cf;
        private Label label9;
        private Label label8;
        private Label label10;
        private Label label11;
        private TextBox textBox_OAQty;
        private Label label12;
        private Label label13;
        private TextBox textBox_OAdb;
        private Label label14;
        private Label label15;
        private TextBox textBox_OAwb;
        private Label label16;
        private TextBox textBox_OArh;
        private Label label18;
        private Label label19;
        private TextBox textBox_RMdb;
        private Label label20;
        private Label label21;
        private TextBox textBox_Airchange;
        private Label label22;
        private Label label23;
        private TextBox textBox_SATemp;
        private Label label24;
        private ComboBox comboBox_System;
        private Label label25;
        private Label label27;
        private TextBox textBox_MaxTH;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private TextBox textBox_MaxSH;
        private Label label32;
        private Label label33;
        private Label label34;
        private TextBox textBox_MaxSHF;
        private Label label36;
        private Label label37;
        private Label label38;
        private TextBox textBox_MinSHF;
        private Label label35;
        private Label label39;
        private Label label40;
        private Label label41;
        private TextBox textBox_MinSH;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private TextBox textBox_MinTH;
        private Label label46;
        private Label label47;
        private Label label48;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button button_OK;
        private Button button2;
        private Label label26;
        private Label label52;
        private Label label53;
        private Label label51;
        private Label label50;
        private Label label17;
        private TextBox textBox_RMrh;
        private Label label49;
        private TextBox textBox_RMwb;
        private Button button_Eva;

        /// <summary>
        /// Setting each box's Text raises its TextChanged handler, so the wet-bulb fields are
        /// computed here. The dry bulb is set before the humidity, so the first wet-bulb pass sees
        /// an empty humidity box. The humidity assignment then recomputes with both values in
        /// place.
        /// </summary>
        public AutoEQC()
        {
            this.InitializeComponent();
            this.RmName = "NoName";
            this.textBox_RmName.Text = this.RmName;
            this.textBox_OAdb.Text = "31.7";
            this.textBox_OAwb.Text = "26.7";
            this.textBox_OArh.Text = "67.9";
            this.textBox_RMdb.Text = "25.0";
            this.textBox_RMwb.Text = "17.7";
            this.textBox_RMrh.Text = "50.0";
            this.textBox_Airchange.Text = "6.0";
            this.textBox_Cf.Text = "0.95";
            this.textBox_SATemp.Text = "10.0";
            PsycalFunction psyFun = new PsycalFunction();
            this.textBox_Po.Text = string.Format("{0:0.00}", psyFun.PSY_PO);
            // Selecting index 0 raises SelectedIndexChanged, which keeps the minimum-load boxes
            // read-only.
            this.type = this.comboBox_System.SelectedIndex = 0;
            // OK stays disabled until the confirm button's check passes.
            this.button_OK.Enabled = false;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Once enabled, OK is not disabled again by later edits, which is why FormClosing
        /// rechecks.
        /// </summary>
        private void button_Eva_Click(object sender, EventArgs e)
        {
            if (this.checkData())
            {
                this.button_OK.Enabled = true;
                this.button_OK.Focus();
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the click also closes the dialog; SetData runs in
        /// the click, before FormClosing performs its check.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            this.SetData();
        }

        /// <summary>
        /// Closing with OK checks the data again, since it may have changed after the confirm
        /// button; the form stays open if it fails.
        /// </summary>
        private void AutoEQC_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = (this.DialogResult == DialogResult.OK) && !this.checkData();
        }

        /// <summary>
        /// The second item opens the minimum total and sensible boxes for input and makes checkData
        /// require them; any other index locks them again.
        /// </summary>
        private void comboBox_System_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_System.SelectedIndex == 1)
            {
                this.textBox_MinTH.ReadOnly = false;
                this.textBox_MinSH.ReadOnly = false;
                this.type = 1;
            }
            else
            {
                this.textBox_MinTH.ReadOnly = true;
                this.textBox_MinSH.ReadOnly = true;
                this.type = 0;
            }
        }

        /// <summary>
        /// Checks that each required box holds a number.
        /// </summary>
        private bool checkData()
        {
            // Only parseability is tested, so 0 or negative values pass.
            if (!double.TryParse(this.textBox_FL.Text, out _))
            {
                MessageBox.Show("床面積が入力されていません！！");
                this.textBox_FL.Focus();
                return false;
            }
            if (!double.TryParse(this.textBox_CH.Text, out _))
            {
                MessageBox.Show("天井高が入力されていません！！");
                this.textBox_CH.Focus();
                return false;
            }
            if (!double.TryParse(this.textBox_MaxTH.Text, out _))
            {
                MessageBox.Show("最大全熱が入力されていません！！");
                this.textBox_MaxTH.Focus();
                return false;
            }
            if (!double.TryParse(this.textBox_MaxSH.Text, out _))
            {
                MessageBox.Show("最大顕熱が入力されていません！！");
                this.textBox_MaxSH.Focus();
                return false;
            }
            // The minimum-load checks apply only when the second system item is selected.
            if (!double.TryParse(this.textBox_MinTH.Text, out _) && (this.comboBox_System.SelectedIndex == 1))
            {
                MessageBox.Show("最小全熱が入力されていません！！");
                this.textBox_MinTH.Focus();
                return false;
            }
            if (!double.TryParse(this.textBox_MinSH.Text, out _) && (this.comboBox_System.SelectedIndex == 1))
            {
                MessageBox.Show("最小顕熱が入力されていません！！");
                this.textBox_MinSH.Focus();
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public double GetAirchange()
        {
            return this.Airchange;
        }

        public double GetCf()
        {
            return this.Cf;
        }

        public double GetCH()
        {
            return this.CH;
        }

        public double GetFL()
        {
            return this.FLarea;
        }

        /// <summary>
        /// Converts the entered value by mp; for example, MaxSh 1000 with mp 1.0 returns 1000.
        /// </summary>
        public double GetMaxSh()
        {
            return (this.MaxSh / this.mp);
        }

        public double GetMaxTh()
        {
            return (this.MaxTh / this.mp);
        }

        public double GetMinSh()
        {
            return (this.MinSh / this.mp);
        }

        public double GetMinTh()
        {
            return (this.MinTh / this.mp);
        }

        /// <summary>
        /// Returns the value the outdoor dry-bulb handler last parsed, even if the box now shows
        /// text that failed to parse (then 0).
        /// </summary>
        public double GetOAdb()
        {
            return this.OAdb;
        }

        public double GetOArh()
        {
            return this.OArh;
        }

        public double GetOAqty()
        {
            return this.OAqty;
        }

        public double GetOAwb()
        {
            return this.OAwb;
        }

        /// <summary>
        /// Po, like floor area, ceiling height, Cf, outdoor quantity, air change and supply
        /// temperature, is set only in SetData, so it reads 0 before OK.
        /// </summary>
        public double GetPo()
        {
            return this.Po;
        }

        public double GetRMdb()
        {
            return this.RMdb;
        }

        public double GetRMrh()
        {
            return this.RMrh;
        }

        /// <summary>
        /// Returns the field set in the constructor, not the current text of the name box.
        /// </summary>
        public string GetRoomName()
        {
            return this.RmName;
        }

        public double GetRMwb()
        {
            return this.RMwb;
        }

        public double GetSATemp()
        {
            return this.SATemp;
        }

        /// <summary>
        /// Designer layout. It wires TextChanged handlers to the outdoor and room dry-bulb and
        /// humidity boxes and to the four load boxes, and marks the wet-bulb and SHF boxes
        /// read-only as outputs. It also starts the minimum-load boxes read-only and makes OK both
        /// the accept button and a DialogResult.OK button.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox_RmName = new TextBox();
            this.label2 = new Label();
            this.textBox_FL = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.textBox_CH = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.textBox_Po = new TextBox();
            this.label7 = new Label();
            this.textBox_Cf = new TextBox();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.textBox_OAQty = new TextBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.textBox_OAdb = new TextBox();
            this.label14 = new Label();
            this.label15 = new Label();
            this.textBox_OAwb = new TextBox();
            this.label16 = new Label();
            this.textBox_OArh = new TextBox();
            this.label18 = new Label();
            this.label19 = new Label();
            this.textBox_RMdb = new TextBox();
            this.label20 = new Label();
            this.label21 = new Label();
            this.textBox_Airchange = new TextBox();
            this.label22 = new Label();
            this.label23 = new Label();
            this.textBox_SATemp = new TextBox();
            this.label24 = new Label();
            this.comboBox_System = new ComboBox();
            this.label25 = new Label();
            this.label27 = new Label();
            this.textBox_MaxTH = new TextBox();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.textBox_MaxSH = new TextBox();
            this.label32 = new Label();
            this.label33 = new Label();
            this.label34 = new Label();
            this.textBox_MaxSHF = new TextBox();
            this.label36 = new Label();
            this.label37 = new Label();
            this.label38 = new Label();
            this.textBox_MinSHF = new TextBox();
            this.label35 = new Label();
            this.label39 = new Label();
            this.label40 = new Label();
            this.label41 = new Label();
            this.textBox_MinSH = new TextBox();
            this.label42 = new Label();
            this.label43 = new Label();
            this.label44 = new Label();
            this.label45 = new Label();
            this.textBox_MinTH = new TextBox();
            this.label46 = new Label();
            this.label47 = new Label();
            this.label48 = new Label();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.label52 = new Label();
            this.label53 = new Label();
            this.label51 = new Label();
            this.label50 = new Label();
            this.label17 = new Label();
            this.textBox_RMrh = new TextBox();
            this.label49 = new Label();
            this.textBox_RMwb = new TextBox();
            this.button_OK = new Button();
            this.button2 = new Button();
            this.label26 = new Label();
            this.button_Eva = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 0x15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "部屋名";
            this.textBox_RmName.Location = new System.Drawing.Point(70, 0x12);
            this.textBox_RmName.Name = "textBox_RmName";
            this.textBox_RmName.Size = new System.Drawing.Size(0x6d, 0x13);
            this.textBox_RmName.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0xd8, 0x15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "床面積";
            this.textBox_FL.Location = new System.Drawing.Point(0x107, 0x12);
            this.textBox_FL.Name = "textBox_FL";
            this.textBox_FL.Size = new System.Drawing.Size(0x34, 0x13);
            this.textBox_FL.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0x141, 0x15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x22, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "（ｍ2）";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0x141, 0x2a);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x1c, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "（ｍ）";
            this.textBox_CH.Location = new System.Drawing.Point(0x107, 0x27);
            this.textBox_CH.Name = "textBox_CH";
            this.textBox_CH.Size = new System.Drawing.Size(0x34, 0x13);
            this.textBox_CH.TabIndex = 6;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0xd8, 0x2a);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x29, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "天井高";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0x1e1, 0x2a);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x31, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "（mmAq）";
            this.textBox_Po.Location = new System.Drawing.Point(0x1a7, 0x27);
            this.textBox_Po.Name = "textBox_Po";
            this.textBox_Po.Size = new System.Drawing.Size(0x34, 0x13);
            this.textBox_Po.TabIndex = 9;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0x178, 0x2a);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x29, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "大気圧";
            this.textBox_Cf.Location = new System.Drawing.Point(0x1b3, 0x43);
            this.textBox_Cf.Name = "textBox_Cf";
            this.textBox_Cf.Size = new System.Drawing.Size(40, 0x13);
            this.textBox_Cf.TabIndex = 12;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0x180, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x16, 12);
            this.label9.TabIndex = 11;
            this.label9.Text = "C.F";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0x83, 0x1f);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 12);
            this.label8.TabIndex = 4;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0x1a, 0x1f);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 12);
            this.label10.TabIndex = 3;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0x63, 0x15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "(m3/h)";
            this.textBox_OAQty.Location = new System.Drawing.Point(0x37, 0x12);
            this.textBox_OAQty.Name = "textBox_OAQty";
            this.textBox_OAQty.Size = new System.Drawing.Size(0x26, 0x13);
            this.textBox_OAQty.TabIndex = 1;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 0x15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0x29, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "外気量";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0x7f, 0x39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x19, 12);
            this.label13.TabIndex = 7;
            this.label13.Text = "(℃)";
            this.textBox_OAdb.Location = new System.Drawing.Point(0x51, 0x36);
            this.textBox_OAdb.Name = "textBox_OAdb";
            this.textBox_OAdb.Size = new System.Drawing.Size(40, 0x13);
            this.textBox_OAdb.TabIndex = 6;
            this.textBox_OAdb.TextChanged += new EventHandler(this.textBox_OAdb_TextChanged);
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0x16, 0x39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0x35, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "外気条件";
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0x113, 0x37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0x19, 12);
            this.label15.TabIndex = 11;
            this.label15.Text = "(℃)";
            this.textBox_OAwb.Location = new System.Drawing.Point(0xd9, 0x34);
            this.textBox_OAwb.Name = "textBox_OAwb";
            this.textBox_OAwb.ReadOnly = true;
            this.textBox_OAwb.Size = new System.Drawing.Size(0x34, 0x13);
            this.textBox_OAwb.TabIndex = 10;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0x112, 0x4c);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0x13, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = "(%)";
            this.textBox_OArh.Location = new System.Drawing.Point(0xd8, 0x49);
            this.textBox_OArh.Name = "textBox_OArh";
            this.textBox_OArh.Size = new System.Drawing.Size(0x34, 0x13);
            this.textBox_OArh.TabIndex = 12;
            this.textBox_OArh.TextChanged += new EventHandler(this.textBox_OArh_TextChanged);
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0x113, 0x6c);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0x19, 12);
            this.label18.TabIndex = 0x22;
            this.label18.Text = "(℃)";
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0x7f, 110);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0x19, 12);
            this.label19.TabIndex = 0x10;
            this.label19.Text = "(℃)";
            this.textBox_RMdb.Location = new System.Drawing.Point(0x51, 0x6b);
            this.textBox_RMdb.Name = "textBox_RMdb";
            this.textBox_RMdb.Size = new System.Drawing.Size(40, 0x13);
            this.textBox_RMdb.TabIndex = 15;
            this.textBox_RMdb.TextChanged += new EventHandler(this.textBox_RMdb_TextChanged);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(0x16, 110);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0x35, 12);
            this.label20.TabIndex = 14;
            this.label20.Text = "室内条件";
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(0x1e1, 0x59);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0x23, 12);
            this.label21.TabIndex = 15;
            this.label21.Text = "(N/H)";
            this.textBox_Airchange.Location = new System.Drawing.Point(0x1b3, 0x56);
            this.textBox_Airchange.Name = "textBox_Airchange";
            this.textBox_Airchange.Size = new System.Drawing.Size(40, 0x13);
            this.textBox_Airchange.TabIndex = 14;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(0x178, 0x5c);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0x35, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "換気回数";
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0x1e1, 0x6c);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(0x19, 12);
            this.label23.TabIndex = 0x12;
            this.label23.Text = "(℃)";
            this.textBox_SATemp.Location = new System.Drawing.Point(0x1b3, 0x69);
            this.textBox_SATemp.Name = "textBox_SATemp";
            this.textBox_SATemp.Size = new System.Drawing.Size(40, 0x13);
            this.textBox_SATemp.TabIndex = 0x11;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(0x178, 0x6c);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(0x35, 12);
            this.label24.TabIndex = 0x10;
            this.label24.Text = "吹出温度";
            this.comboBox_System.FormattingEnabled = true;
            this.comboBox_System.Items.AddRange(new object[] { "単純サイクル", "バイパス制御" });
            this.comboBox_System.Location = new System.Drawing.Point(0x1a9, 0xa8);
            this.comboBox_System.Name = "comboBox_System";
            this.comboBox_System.Size = new System.Drawing.Size(0x5f, 20);
            this.comboBox_System.TabIndex = 0x18;
            this.comboBox_System.SelectedIndexChanged += new EventHandler(this.comboBox_System_SelectedIndexChanged);
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(0x178, 0xab);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(0x2b, 12);
            this.label25.TabIndex = 0x17;
            this.label25.Text = "システム";
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(0x80, 0x13);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(0x2f, 12);
            this.label27.TabIndex = 3;
            this.label27.Text = "(Kcal/h)";
            this.textBox_MaxTH.Location = new System.Drawing.Point(0x3e, 0x10);
            this.textBox_MaxTH.Name = "textBox_MaxTH";
            this.textBox_MaxTH.Size = new System.Drawing.Size(0x40, 0x13);
            this.textBox_MaxTH.TabIndex = 2;
            this.textBox_MaxTH.TextChanged += new EventHandler(this.textBox_MaxTH_TextChanged);
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 0x13);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(0x35, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "最大全熱";
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(0x7e, 0x24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(0, 12);
            this.label29.TabIndex = 7;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(0x15, 0x24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(0, 12);
            this.label30.TabIndex = 1;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(0x118, 0x13);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(0x2f, 12);
            this.label31.TabIndex = 6;
            this.label31.Text = "(Kcal/h)";
            this.textBox_MaxSH.Location = new System.Drawing.Point(0xd8, 0x10);
            this.textBox_MaxSH.Name = "textBox_MaxSH";
            this.textBox_MaxSH.Size = new System.Drawing.Size(0x40, 0x13);
            this.textBox_MaxSH.TabIndex = 5;
            this.textBox_MaxSH.TextChanged += new EventHandler(this.textBox_MaxSH_TextChanged);
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(0xb5, 0x13);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(0x1d, 12);
            this.label32.TabIndex = 4;
            this.label32.Text = "顕熱";
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(0x118, 0x21);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(0, 12);
            this.label33.TabIndex = 11;
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(0xaf, 0x21);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(0, 12);
            this.label34.TabIndex = 8;
            this.textBox_MaxSHF.Location = new System.Drawing.Point(0xd8, 0x25);
            this.textBox_MaxSHF.Name = "textBox_MaxSHF";
            this.textBox_MaxSHF.ReadOnly = true;
            this.textBox_MaxSHF.Size = new System.Drawing.Size(0x2b, 0x13);
            this.textBox_MaxSHF.TabIndex = 10;
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(0xb5, 0x24);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(0x1b, 12);
            this.label36.TabIndex = 9;
            this.label36.Text = "SHF";
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(0x118, 0x35);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(0, 12);
            this.label37.TabIndex = 0x12;
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(0xaf, 0x35);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(0, 12);
            this.label38.TabIndex = 14;
            this.textBox_MinSHF.Location = new System.Drawing.Point(0xd8, 80);
            this.textBox_MinSHF.Name = "textBox_MinSHF";
            this.textBox_MinSHF.ReadOnly = true;
            this.textBox_MinSHF.Size = new System.Drawing.Size(0x2c, 0x13);
            this.textBox_MinSHF.TabIndex = 0x17;
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(0xb5, 0x51);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(0x1b, 12);
            this.label35.TabIndex = 0x16;
            this.label35.Text = "SHF";
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(0x12e, 0x13c);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(0, 12);
            this.label39.TabIndex = 0x15;
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(0xc5, 0x13c);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(0, 12);
            this.label40.TabIndex = 20;
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(280, 0x3d);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(0x2f, 12);
            this.label41.TabIndex = 0x13;
            this.label41.Text = "(Kcal/h)";
            this.textBox_MinSH.Location = new System.Drawing.Point(0xd8, 60);
            this.textBox_MinSH.Name = "textBox_MinSH";
            this.textBox_MinSH.ReadOnly = true;
            this.textBox_MinSH.Size = new System.Drawing.Size(0x40, 0x13);
            this.textBox_MinSH.TabIndex = 0x11;
            this.textBox_MinSH.TextChanged += new EventHandler(this.textBox_MinSH_TextChanged);
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(0xb5, 0x3d);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(0x1d, 12);
            this.label42.TabIndex = 0x10;
            this.label42.Text = "顕熱";
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(0x118, 0x4e);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(0, 12);
            this.label43.TabIndex = 0x18;
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(0xaf, 0x4e);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(0, 12);
            this.label44.TabIndex = 0x41;
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(0x80, 0x3f);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(0x2f, 12);
            this.label45.TabIndex = 15;
            this.label45.Text = "(Kcal/h)";
            this.textBox_MinTH.Location = new System.Drawing.Point(0x3e, 0x3d);
            this.textBox_MinTH.Name = "textBox_MinTH";
            this.textBox_MinTH.ReadOnly = true;
            this.textBox_MinTH.Size = new System.Drawing.Size(0x40, 0x13);
            this.textBox_MinTH.TabIndex = 13;
            this.textBox_MinTH.TextChanged += new EventHandler(this.textBox_MinTH_TextChanged);
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(3, 0x40);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(0x35, 12);
            this.label46.TabIndex = 12;
            this.label46.Text = "最小全熱";
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(0x7e, 0x51);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(0, 12);
            this.label47.TabIndex = 0x15;
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(0x15, 0x51);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(0, 12);
            this.label48.TabIndex = 20;
            this.groupBox1.Controls.Add(this.textBox_MinSHF);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.textBox_MinSH);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.textBox_MinTH);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.textBox_MaxSHF);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.textBox_MaxSH);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.textBox_MaxTH);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Location = new System.Drawing.Point(7, 0xa6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x14d, 0x6d);
            this.groupBox1.TabIndex = 0x17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "空調負荷";
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.textBox_RMrh);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.textBox_RMwb);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.textBox_RMdb);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.textBox_OArh);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.textBox_OAwb);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.textBox_OAdb);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.textBox_OAQty);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(15, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(350, 0x124);
            this.groupBox2.TabIndex = 0x13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "設計条件";
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(0x9e, 0x7f);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(0x35, 12);
            this.label52.TabIndex = 0x12;
            this.label52.Text = "相対湿度";
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(0x9e, 0x6c);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(0x35, 12);
            this.label53.TabIndex = 0x11;
            this.label53.Text = "湿球温度";
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(0x9e, 0x4c);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(0x35, 12);
            this.label51.TabIndex = 9;
            this.label51.Text = "相対湿度";
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(0x9e, 0x39);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(0x35, 12);
            this.label50.TabIndex = 8;
            this.label50.Text = "湿球温度";
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(0x110, 0x81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0x13, 12);
            this.label17.TabIndex = 0x16;
            this.label17.Text = "(%)";
            this.textBox_RMrh.Location = new System.Drawing.Point(0xd8, 0x7e);
            this.textBox_RMrh.Name = "textBox_RMrh";
            this.textBox_RMrh.Size = new System.Drawing.Size(0x34, 0x13);
            this.textBox_RMrh.TabIndex = 0x15;
            this.textBox_RMrh.TextChanged += new EventHandler(this.textBox_RMrh_TextChanged);
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(0x111, 0x6c);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(0x19, 12);
            this.label49.TabIndex = 20;
            this.label49.Text = "(℃)";
            this.textBox_RMwb.Location = new System.Drawing.Point(0xd8, 0x69);
            this.textBox_RMwb.Name = "textBox_RMwb";
            this.textBox_RMwb.ReadOnly = true;
            this.textBox_RMwb.Size = new System.Drawing.Size(0x34, 0x13);
            this.textBox_RMwb.TabIndex = 0x13;
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(450, 0x123);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(0x58, 0x1c);
            this.button_OK.TabIndex = 0x19;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            this.button2.Location = new System.Drawing.Point(450, 0x167);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(0x58, 0x1c);
            this.button2.TabIndex = 0x1a;
            this.button2.Text = "キャンセル";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 0x177);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(0x116, 12);
            this.label26.TabIndex = 0x16;
            this.label26.Text = "入力ボックスの移動は、Tab / Shift Tab をお使い下さい。";
            this.button_Eva.Location = new System.Drawing.Point(450, 0x145);
            this.button_Eva.Name = "button_Eva";
            this.button_Eva.Size = new System.Drawing.Size(0x58, 0x1c);
            this.button_Eva.TabIndex = 0x1b;
            this.button_Eva.Text = "確認";
            this.button_Eva.UseVisualStyleBackColor = true;
            this.button_Eva.Click += new EventHandler(this.button_Eva_Click);
            this.AcceptButton = this.button_OK;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x221, 400);
            base.Controls.Add(this.button_Eva);
            base.Controls.Add(this.label26);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button_OK);
            base.Controls.Add(this.label39);
            base.Controls.Add(this.label40);
            base.Controls.Add(this.label25);
            base.Controls.Add(this.comboBox_System);
            base.Controls.Add(this.label23);
            base.Controls.Add(this.textBox_SATemp);
            base.Controls.Add(this.label24);
            base.Controls.Add(this.label21);
            base.Controls.Add(this.textBox_Airchange);
            base.Controls.Add(this.label22);
            base.Controls.Add(this.textBox_Cf);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.textBox_Po);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.textBox_CH);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.textBox_FL);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.textBox_RmName);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.groupBox2);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AutoEQC";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AutoEQC";
            base.FormClosing += new FormClosingEventHandler(this.AutoEQC_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Write-only; the new unit has no effect on labels or mp until UnitChange is called.
        /// </summary>
        public int MpSet
        {
            set
            {
                this.unit = value;
            }
        }

        /// <summary>
        /// Parses the seven boxes that have no live handler; a failed parse leaves the field at 0.
        /// It then copies every value into cl_Rm, taking air states and loads from the fields the
        /// handlers maintain.
        /// </summary>
        public void SetData()
        {
            double.TryParse(this.textBox_FL.Text, out this.FLarea);
            double.TryParse(this.textBox_CH.Text, out this.CH);
            double.TryParse(this.textBox_Po.Text, out this.Po);
            double.TryParse(this.textBox_Cf.Text, out this.Cf);
            double.TryParse(this.textBox_OAQty.Text, out this.OAqty);
            double.TryParse(this.textBox_Airchange.Text, out this.Airchange);
            double.TryParse(this.textBox_SATemp.Text, out this.SATemp);
            // The name comes straight from the box, so edits made to it are kept here.
            this.cl_Rm.name = this.textBox_RmName.Text;
            this.cl_Rm.floor = this.GetFL();
            this.cl_Rm.ch = this.GetCH();
            // The type is taken from the combo index directly, not from the type field.
            this.cl_Rm.type = this.comboBox_System.SelectedIndex;
            this.cl_Rm.Po = this.GetPo();
            this.cl_Rm.cf = this.GetCf();
            this.cl_Rm.oaqty = this.GetOAqty();
            this.cl_Rm.oadb = this.GetOAdb();
            this.cl_Rm.oawb = this.GetOAwb();
            this.cl_Rm.oarh = this.GetOArh();
            this.cl_Rm.rdb = this.GetRMdb();
            this.cl_Rm.rwb = this.GetRMwb();
            this.cl_Rm.rrh = this.GetRMrh();
            // The loads pass through the mp division, so cl_Rm receives converted values.
            this.cl_Rm.maxth = this.GetMaxTh();
            this.cl_Rm.maxsh = this.GetMaxSh();
            this.cl_Rm.minth = this.GetMinTh();
            this.cl_Rm.minsh = this.GetMinSh();
            this.cl_Rm.minac = this.GetAirchange();
            this.cl_Rm.satemp = this.GetSATemp();
        }

        /// <summary>
        /// Both boxes are reparsed so that MaxTh and MaxSh stay current whichever one changed. For
        /// example, total 1000 and sensible 800 give 0.800. A total of 0 with a positive sensible
        /// load gives infinity and shows "SHF&gt;1".
        /// </summary>
        private void textBox_MaxSH_TextChanged(object sender, EventArgs e)
        {
            double.TryParse(this.textBox_MaxTH.Text, out this.MaxTh);
            double.TryParse(this.textBox_MaxSH.Text, out this.MaxSh);
            double shf = this.MaxSh / this.MaxTh;
            // A ratio above 1 or NaN fails this test; both boxes empty gives 0/0 = NaN.
            if (shf <= 1.0)
            {
                this.textBox_MaxSHF.Text = string.Format("{0:0.000}", shf);
            }
            else
            {
                this.textBox_MaxSHF.Text = "SHF>1";
            }
        }

        /// <summary>
        /// Same calculation as the sensible-box handler, raised by edits to the total box.
        /// </summary>
        private void textBox_MaxTH_TextChanged(object sender, EventArgs e)
        {
            double.TryParse(this.textBox_MaxTH.Text, out this.MaxTh);
            double.TryParse(this.textBox_MaxSH.Text, out this.MaxSh);
            double shf = this.MaxSh / this.MaxTh;
            if (shf <= 1.0)
            {
                this.textBox_MaxSHF.Text = string.Format("{0:0.000}", shf);
            }
            else
            {
                this.textBox_MaxSHF.Text = "SHF>1";
            }
        }

        /// <summary>
        /// Minimum-load counterpart of the maximum SHF calculation, writing to the minimum SHF box.
        /// </summary>
        private void textBox_MinSH_TextChanged(object sender, EventArgs e)
        {
            double.TryParse(this.textBox_MinTH.Text, out this.MinTh);
            double.TryParse(this.textBox_MinSH.Text, out this.MinSh);
            double shf = this.MinSh / this.MinTh;
            if (shf <= 1.0)
            {
                this.textBox_MinSHF.Text = string.Format("{0:0.000}", shf);
            }
            else
            {
                this.textBox_MinSHF.Text = "SHF>1";
            }
        }

        /// <summary>
        /// Raised by the minimum total box; same steps as the minimum sensible handler.
        /// </summary>
        private void textBox_MinTH_TextChanged(object sender, EventArgs e)
        {
            double.TryParse(this.textBox_MinTH.Text, out this.MinTh);
            double.TryParse(this.textBox_MinSH.Text, out this.MinSh);
            double shf = this.MinSh / this.MinTh;
            if (shf <= 1.0)
            {
                this.textBox_MinSHF.Text = string.Format("{0:0.000}", shf);
            }
            else
            {
                this.textBox_MinSHF.Text = "SHF>1";
            }
        }

        /// <summary>
        /// Wet bulb comes from cal_DBRH using the library's PSY_PO, not the pressure box, so
        /// editing pressure does not change it. Dry bulb at or below 10 shows "Too Low" and leaves
        /// OAwb at its previous value.
        /// </summary>
        private void textBox_OAdb_TextChanged(object sender, EventArgs e)
        {
            PsycalApp app = new PsycalApp(0);
            PsycalFunction psyFun = new PsycalFunction();
            double.TryParse(this.textBox_OAdb.Text, out this.OAdb);
            double.TryParse(this.textBox_OArh.Text, out this.OArh);
            if (this.OAdb > 10.0)
            {
                PsycalApp.PSYCAL pycal = app.cal_DBRH(this.OAdb, this.OArh, psyFun.PSY_PO);
                this.OAwb = pycal.wb;
                this.textBox_OAwb.Text = string.Format("{0:0.0}", this.OAwb);
            }
            else
            {
                this.textBox_OAwb.Text = "Too Low";
            }
        }

        /// <summary>
        /// Only humidity is reparsed; the dry bulb is the value last parsed. The check is on
        /// humidity: 25 shows "Too Low", while 67.9 computes a wet bulb.
        /// </summary>
        private void textBox_OArh_TextChanged(object sender, EventArgs e)
        {
            PsycalApp app = new PsycalApp(0);
            PsycalFunction psyFun = new PsycalFunction();
            double.TryParse(this.textBox_OArh.Text, out this.OArh);
            if (this.OArh > 30.0)
            {
                PsycalApp.PSYCAL pycal = app.cal_DBRH(this.OAdb, this.OArh, psyFun.PSY_PO);
                this.OAwb = pycal.wb;
                this.textBox_OAwb.Text = string.Format("{0:0.0}", this.OAwb);
            }
            else
            {
                this.textBox_OAwb.Text = "Too Low";
            }
        }

        /// <summary>
        /// Room counterpart of the outdoor handler, with a dry-bulb threshold of 15.
        /// </summary>
        private void textBox_RMdb_TextChanged(object sender, EventArgs e)
        {
            PsycalApp app = new PsycalApp(0);
            PsycalFunction psyFun = new PsycalFunction();
            double.TryParse(this.textBox_RMdb.Text, out this.RMdb);
            double.TryParse(this.textBox_RMrh.Text, out this.RMrh);
            if (this.RMdb > 15.0)
            {
                PsycalApp.PSYCAL pycal = app.cal_DBRH(this.RMdb, this.RMrh, psyFun.PSY_PO);
                this.RMwb = pycal.wb;
                this.textBox_RMwb.Text = string.Format("{0:0.0}", this.RMwb);
            }
            else
            {
                this.textBox_RMwb.Text = "Too Low";
            }
        }

        /// <summary>
        /// Uses the room dry bulb last parsed and requires humidity above 30 before computing the
        /// wet bulb.
        /// </summary>
        private void textBox_RMrh_TextChanged(object sender, EventArgs e)
        {
            PsycalApp app = new PsycalApp(0);
            PsycalFunction psyFun = new PsycalFunction();
            double.TryParse(this.textBox_RMrh.Text, out this.RMrh);
            if (this.RMrh > 30.0)
            {
                PsycalApp.PSYCAL pycal = app.cal_DBRH(this.RMdb, this.RMrh, psyFun.PSY_PO);
                this.RMwb = pycal.wb;
                this.textBox_RMwb.Text = string.Format("{0:0.0}", this.RMwb);
            }
            else
            {
                this.textBox_RMwb.Text = "Too Low";
            }
        }

        /// <summary>
        /// Unit 0 selects kcal/h labels with mp 1.0, and unit 2 selects W labels with mp from
        /// CALWKJ(1). Any other unit leaves the labels and mp unchanged.
        /// </summary>
        public void UnitChange()
        {
            if (this.unit == 0)
            {
                this.label27.Text = "(Kcal/h)";
                this.label31.Text = "(Kcal/h)";
                this.label45.Text = "(Kcal/h)";
                this.label41.Text = "(Kcal/h)";
                this.mp = 1.0;
            }
            else if (this.unit == 2)
            {
                PsycalFunction psyFun = new PsycalFunction();
                this.label27.Text = "(W)";
                this.label31.Text = "(W)";
                this.label45.Text = "(W)";
                this.label41.Text = "(W)";
                this.mp = psyFun.CALWKJ(1);
            }
        }
    }
}
