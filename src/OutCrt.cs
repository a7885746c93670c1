/*
 * Shows calculation results as an HTML report in an embedded browser. DataFileSave writes the rows
 * in ArrData to PsyJ_CS.html in a PsyJ_CS folder under the user's Documents. Each save appends a
 * head, a titled table of the last nRow rows and a closing footer, so the file holds one complete
 * html document per save, one after another. Loading the form calls Outprint, which points the
 * browser at that file. DataFileDelete removes the file, so the next save starts a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Psy_CS
{
    public partial class OutCrt : Form
    {
        /// <summary>
        /// DataFileSave reads only the tail of this list. An nRow larger than Count makes the first
        /// index negative, and ElementAt then throws ArgumentOutOfRangeException.
        /// </summary>
        public List<PsyData> ArrData = new List<PsyData>();

        public OutCrt()
        {
            InitializeComponent();
        }

        public string Get_WorkingDir()
        {
            // Personal resolves to the user's Documents folder. CreateDirectory does nothing when
            // the folder already exists, so callers always receive an existing directory.
            string tmp_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string tmp_dir = tmp_path + "\\" + "PsyJ_CS";
            System.IO.Directory.CreateDirectory(tmp_dir);
            return tmp_dir;
        }

        private void OutCrt_Load(object sender, EventArgs e)
        {
            Outprint();
        }

        public void DataFileSave(int nRow, string f_SystemName,string dtime)
        {
            double spp = 0.0;
            string write_text;

            string filename = Get_WorkingDir() + "\\" + "PsyJ_CS.html";
            System.IO.StreamWriter sw = null;
            try
            {
                // append: true adds to the end of an existing file. Shift_JIS matches the charset
                // declared in the meta tag of Write_HeadTop.
                sw = new System.IO.StreamWriter(filename, true, System.Text.Encoding.GetEncoding("shift_jis"));
                write_text = Write_HeadTop(f_SystemName,dtime);
                int loopNumber = ArrData.Count();
                write_text = write_text + Write_Title(f_SystemName, dtime);
                // Writes the last nRow rows in list order. Example: Count 7 and nRow 3 give
                // indexes 4, 5 and 6.
                for (int ic = loopNumber - nRow; ic < loopNumber; ic++)
                {
                    PsyData _pd = ArrData.ElementAt(ic);
                    write_text = write_text + Write_CalcuData(_pd);
                }
                write_text = write_text + Write_SubTotal(spp);
                // The whole text is built in memory and written in one call, so an exception while
                // formatting rows leaves the file's contents unchanged.
                sw.Write(write_text);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// 計算作業フォルダのhtmlファイルを削除する
        /// </summary>
        public void DataFileDelete()
        {
            // File.Delete raises no error when the file does not exist.
            System.IO.File.Delete(Get_WorkingDir() + "\\" + "PsyJ_CS.html");
        }

        public void Outprint()
        {            
            string htmlFile = Get_WorkingDir() + "\\" + "PsyJ_CS.html";
            System.IO.StreamReader sr = null;
            try
            {                
                // The reader is opened only so that a missing report raises FileNotFoundException.
                // The browser loads the file itself through the file Uri, and the finally block
                // releases the reader.
                sr = System.IO.File.OpenText(htmlFile);
                System.Uri path = new Uri(htmlFile);
                this.webBrowser1.Url = path;
                this.webBrowser1.Width = 900;
                this.webBrowser1.Height = 600;
            }
            catch (System.IO.FileNotFoundException e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        string Write_HeadTop(string f_SystemName,string dt)
        {
            string write_text = "<Html>\n" +
                    "<head>\n" +
                    "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=shift_jis\">\n" +
                    String.Format("<Title>\" 電子空気線図計算データ \" {0} on {1} </Title>\n",f_SystemName,dt) +
                    "</head>\n" +
                    "<Body>\n";
            return write_text;
        }

        string Write_Title(string system,string spec)
        {
            string titlename = String.Format("<td>PsyCalcu : [{0}] -- </td>", system);
            string filedatetime = String.Format("<td>( {0} )</td>\n", spec);

            // The header has two rows: column names, then units. In the unit row, the No. and
            // point-name columns hold a dot and "Name".
            string write_text = titlename + filedatetime + "</font>" +
            "<table width=\"860\" border=\"1\">\n" +
            "<tr bgColor=\"#FFFFE0\">" +
            "<th width=\"50\">No.</th>" +"<th width=\"90\">ポイント</th>" +
            "<th width=\"90\">DB</th>" +
            "<th width=\"90\">WB</th>" +
            "<th width=\"90\">RH</th>" +
            "<th width=\"90\">露点温度</th>" +
            "<th width=\"90\">エンタルピ</th>" +
            "<th width=\"90\">エンタルピ(SI)</th>" +
            "<th width=\"90\">絶対湿度</th>" +
            "<th width=\"90\">比重</th></tr>" + "\n" +
            "<tr bgColor=\"#FFFFE0\">" +
            "<th>.</th><th>Name </th>" +
            "<th>(degC)</th><th>(degC)</th><th>(%)</th>" +
            "<th>(degC)</th><th>(Kcal/Kg)</th><th>(KJ/Kg)</th>" +
            "<th>(Kg/Kg.DA)</th><th>(m3/Kg)</th></tr>" + "\n\n";
            return write_text;
        }

        string Write_CalcuData(PsyData pd)
        {
            // Each row has ten cells in the order of Write_Title's headers. RH is rounded to a
            // whole percent and enthalpy to three decimals.
            string dt = String.Format("<tr bgColor=\"#FFFFFF\"><td width=\"90\" align=\"center\">{0} </td>\n", pd.GetPNumber());
            string pname;
            if (pd.GetPName() == "")
            {
                pname = "NA";
            }
            else
            {
                pname = pd.GetPName();
            }
            string write_text = dt + 
                String.Format("<td width=\"90\" align=\"center\">{0}</td>\n", pname) +
                String.Format("<td width=\"90\" align=\"center\">{0:0.0}</td>\n", pd.GetDb()) +
                String.Format("<td width=\"90\" align=\"center\">{0:0.0}</td>\n", pd.GetWb()) +
                String.Format("<td width=\"90\" align=\"center\">{0:0}</td>\n", pd.GetRh()) +
                String.Format("<td width=\"90\" align=\"center\">{0:0.0}</td>\n", pd.GetDp()) +
                String.Format("<td width=\"90\" align=\"center\">{0:0.000}</td>\n", pd.GetHi()) ;
            // The SI enthalpy column is Hi multiplied by the factor returned by CALWKJ(2).
            double Hi_SI = pd.GetHi() * new Psycal.PsycalFunction().CALWKJ(2);
            write_text = write_text +   String.Format("<td width=\"90\" align=\"center\">{0:0.000}</td>\n", Hi_SI) +
                String.Format("<td width=\"90\" align=\"center\">{0:0.000}</td>\n\n", pd.GetXi()) +
                String.Format("<td width=\"90\" align=\"center\">{0:0.00}</td>\n\n", pd.GetDn());

            return write_text;
        }

        public string Write_SubTotal(double spp)
        {
            // Closes the data table, adds a one-row footer table, then closes body and html.
            string write_text = "</table>\n<table width=\"860\" border=\"1\">";
            write_text = write_text + String.Format("<tr bgcolor=\"#FFFFFF\" align=\"right\"><td>----- End of PsyCalcu ----- </tr>\n");
            write_text = write_text + "</table>\n</Body>\n</Html>\n\n\n\n";

            return write_text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
