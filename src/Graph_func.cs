/*
 * Draws a psychrometric chart with System.Drawing and holds the data plotted on it. MaxMin gives
 * the dry-bulb range in degC and the absolute-humidity range in kg/kg. Set_GraphScale picks a
 * preset range, GetMagnification turns a drawing size into pixels per unit, and GetPoint maps a
 * (temperature, humidity) pair to pixels from a zero point. GraphPaper, P_Set and Line_Set then
 * draw with that same range, scale and zero point, so all three values must come from one
 * Set_GraphScale/GetMagnification pass. CalcuData forwards a pair of inputs to the Psycal
 * routines, and PsyData holds one result row.
 */
using System;
using System.Drawing;
using Psycal;

namespace Psy_CS
{
    //DB,XIの初期設定、TransferPointでの変数になっている
    public struct MaxMin
    {
        /// <summary>
        /// Units follow the axis labels drawn in Base_Value: the DB bounds are dry-bulb temperature
        /// in degC along X, and the XI bounds are absolute humidity in kg/kg along Y.
        /// </summary>
        public double DBmax;
        public double DBmin;
        public double XImax;
        public double XImin;
    }

    //TransferPointとGetMagnificationの返り値になっている
    public struct Mag_Data
    {
        /// <summary>
        /// Pixels per degC (X) and per kg/kg (Y). GetMagnification truncates both to whole numbers,
        /// so for humidity the value is large, for example 10000.
        /// </summary>
        public int m_MagX;
        public int m_MagY;
    }

    /// <summary>
    /// CalcuとPS空気線図
    /// </summary>
    
    public class Graph_func
    {

        public Graph_func()
        {
            MaxMin mm;
            mm.DBmax = 45.0;
            mm.DBmin = -5.0;
            mm.XImax = 0.035;
            mm.XImin = 0.0;
        }

        public Graph_func(double xmax, double xmin, double ymax, double ymin)
        {
            MaxMin mm;
            mm.DBmax = xmax;
            mm.DBmin = xmin;
            mm.XImax = ymax;
            mm.XImin = ymin;
        }

        /// <summary>
        /// Three presets: 0 is -30..20 degC by 0..0.010, 1 is -5..45 by 0..0.035, and 2 is 0..60 by
        /// 0..0.055. Any other value matches no case and returns all four bounds as zero.
        /// </summary>
        public MaxMin Set_GraphScale(int range)
        {
            MaxMin mm;
            mm.DBmax = 0.0;
            mm.DBmin = 0.0;
            mm.XImax = 0.0;
            mm.XImin = 0.0;

            switch (range)
            {
                case 0:
                    mm.DBmax = 20.0;
                    mm.DBmin = -30.0;
                    mm.XImax = 0.010;
                    mm.XImin = 0.0;
                    break;
                case 1:
                    mm.DBmax = 45.0;
                    mm.DBmin = -5.0;
                    mm.XImax = 0.035;
                    mm.XImin = 0.0;
                    break;
                case 2:
                    mm.DBmax = 60.0;
                    mm.DBmin = 0.0;
                    mm.XImax = 0.055;
                    mm.XImin = 0.0;
                    break;
            }
            return mm;
        }

        public Mag_Data GetMagnification(Size size, MaxMin mm)
        {
            Mag_Data mg;
            double w, h;

            w = mm.DBmax - mm.DBmin;
            h = mm.XImax - mm.XImin;
            // The cast truncates toward zero. Range 1 in a 500 x 350 area gives 500 / 50 = 10 px
            // per degC and 350 / 0.035 = 10000 px per kg/kg. A 520 px width also gives 10, which
            // leaves 20 px unused on the right.
            mg.m_MagX = (int)(size.Width / w);
            mg.m_MagY = (int)(size.Height / h);
            return mg;
        }

        /// <summary>
        /// Returns the pixel offset of the bottom-left corner (DBmin, XImin) from the zero point,
        /// using the same products as GetPoint. Range 1 with MagX 10 gives X = -50 and Y = 0.
        /// </summary>
        public Point TransferPoint(MaxMin mm, Mag_Data mg)
        {
            Point pt = new Point();
            pt.X = (int)(mm.DBmin * mg.m_MagX);
            pt.Y = (int)(mm.XImin * mg.m_MagY);
            return pt;
        }

        /// <summary>
        /// Draws a light-gray vertical line every 5 degC counted from DBmin. Each line runs from
        /// the bottom axis up to the saturation humidity at that temperature, so it stops on the
        /// 100 % RH curve. Range 1 gives lines at -5, 0, 5 up to 45.
        /// </summary>
        private void DrawTempGrid(Graphics g, Point zero_pt, MaxMin mm, Mag_Data mg)
        {
            Pen penY = new Pen(Color.LightGray);
            Pen penB = new Pen(Color.Blue);
            PsycalFunction psy = new PsycalFunction();
            PsyJ_CS2 main = new PsyJ_CS2();
            int dbSpan;
            double dbrange;
            Point b_pt, pt;
            double xi, vp;
            
            // The span is truncated to whole degrees. The loop uses <=, so the last whole degree,
            // which is DBmax when the span is integral, also gets a line.
            dbSpan = (int)(mm.DBmax - mm.DBmin);
            for (int i = 0; i <= dbSpan; i++)
            {
                dbrange = i + mm.DBmin;
                if ((i % 5) == 0)
                {
                    //湿球温度0℃の絶対湿度
                    vp = psy.Vp_dbrh(dbrange, 100);
                    xi = psy.Abs_p(vp, main.PO);
                    // A saturation humidity above the top edge is clamped, so the line ends at
                    // XImax and stays inside the plot area.
                    if (xi >= mm.XImax)
                    {
                        xi = mm.XImax;
                    }
                    b_pt = GetPoint(zero_pt, mm, mg, dbrange, mm.XImin);
                    pt = GetPoint(zero_pt, mm, mg, dbrange, xi);
                    g.DrawLine(penY, b_pt.X, b_pt.Y, pt.X, pt.Y);
                }
            }
            penY.Dispose();
            penB.Dispose();
        }

        /// <summary>
        /// Blue X axis along XImin, with a tick at each whole degree. tick is negative, so XImin -
        /// tick lies above the axis and the ticks point into the chart. Every 5 degC the tick is
        /// 1/50 of the humidity span long, and a third of that otherwise. Range 1: 0.0007 kg/kg,
        /// which is 7 px at MagY 10000.
        /// </summary>
        private void DrawTempMarker(Graphics g, Point zero_pt, MaxMin mm, Mag_Data mg)
        {
            Pen penY = new Pen(Color.LightGray);
            Pen penB = new Pen(Color.Blue);
            double dbrange, tick;

            Point b_pt, pt;
            //X軸の基準線
            b_pt = GetPoint(zero_pt, mm, mg, mm.DBmin, mm.XImin);
            pt = GetPoint(zero_pt, mm, mg, mm.DBmax, mm.XImin);
            g.DrawLine(penB, b_pt.X, b_pt.Y, pt.X, pt.Y);

            //Y写線のマーキング，原点0℃，5℃おきにマークと値
            for (int i = 0; i < (int)((mm.DBmax-mm.DBmin)); i++)
            {
                // i stops one short of the span, so range 1 ticks -5 through 44 degC. No tick is
                // drawn at DBmax, where DrawXIMarker draws the vertical axis.
                dbrange = i + mm.DBmin;
                tick = (mm.XImin - mm.XImax) / 50.0;
                if ((i % 5) == 0)
                {
                    b_pt = GetPoint(zero_pt, mm, mg, dbrange, mm.XImin);
                    pt = GetPoint(zero_pt, mm, mg, dbrange, (mm.XImin - tick));
                    g.DrawLine(penB, b_pt.X, b_pt.Y, pt.X, pt.Y);
                }
                else
                {
                    b_pt = GetPoint(zero_pt, mm, mg, dbrange, mm.XImin);
                    pt = GetPoint(zero_pt, mm, mg, dbrange, (mm.XImin - tick / 3));
                    g.DrawLine(penB, b_pt.X, b_pt.Y, pt.X, pt.Y);
                }
            }
            penY.Dispose();
            penB.Dispose();
        }

        /// <summary>
        /// Draws a light-gray horizontal line every 0.005 kg/kg. Each line runs from the right-hand
        /// axis at DBmax leftward to the dew point of that humidity, which puts its left end on the
        /// saturation curve.
        /// </summary>
        private void DrawXIGrid(Graphics g, Point zero_pt, MaxMin mm, Mag_Data mg)
        {
            Pen penY = new Pen(Color.LightGray);
            Pen penB = new Pen(Color.Blue);
            PsycalFunction psy = new PsycalFunction();
            PsyJ_CS2 main = new PsyJ_CS2();

            double xi, vp;
            double dp;
            Point b_pt, pt;

            // Number of 0.001 kg/kg steps in the range, truncated. Range 1 gives 35, so lines fall
            // at 0.005, 0.010 and so on up to 0.035.
            int xiSteps = (int)(((mm.XImax) * 1000) - (mm.XImin * 1000));
            for (int i = 1; i <= xiSteps; i++)
            {
                // xi counts from zero rather than from XImin. Every preset in Set_GraphScale has
                // XImin 0.
                xi = i / 1000.0;

                if ((i % 5) == 0)
                {
                    vp = psy.Vp_xi(xi, main.PO);
                    dp = psy.Dew_t(vp);
                    // When a humidity's dew point lies left of the chart, its line starts at the
                    // left edge instead. In range 1 that is any dew point below -5 degC.
                    if (dp <= mm.DBmin)
                    {
                        dp = mm.DBmin;
                    }
                    b_pt = GetPoint(zero_pt, mm, mg, mm.DBmax, xi);
                    pt = GetPoint(zero_pt, mm, mg, dp, xi);
                    g.DrawLine(penY, b_pt.X, b_pt.Y, pt.X, pt.Y);
                }
            }
            penY.Dispose();
            penB.Dispose();
        }

        /// <summary>
        /// Blue humidity axis at DBmax, with a tick every 0.001 kg/kg. tick is negative, so the
        /// ticks point left into the chart: 1/50 of the temperature span every 0.005 kg/kg, a third
        /// of that otherwise. Range 1: 1 degC, which is 10 px at MagX 10.
        /// </summary>
        private void DrawXIMarker(Graphics g, Point zero_pt, MaxMin mm, Mag_Data mg)
        {
            Pen penY = new Pen(Color.LightGray);
            Pen penB = new Pen(Color.Blue);
            double span;

            double step;
            double tick;

            Point b_pt, pt;
            //絶対湿度基準線の描画
            b_pt = GetPoint(zero_pt, mm, mg, mm.DBmax, mm.XImin);
            pt = GetPoint(zero_pt, mm, mg, mm.DBmax, mm.XImax);
            g.DrawLine(penB, b_pt.X, b_pt.Y, pt.X, pt.Y);

            int xiSteps = (int)(((mm.XImax) * 1000) - (mm.XImin * 1000));
            for (int i = 0; i < xiSteps; i++)
            {
                // i runs to xiSteps - 1, so range 1 marks 0 through 0.034 and XImax itself gets no
                // tick. step counts from zero, as in DrawXIGrid.
                step = i / 1000.0;
                span = (mm.DBmin - mm.DBmax);
                tick = span / 50.0;

                if ((i % 5) == 0)
                {
                    b_pt = GetPoint(zero_pt, mm, mg, mm.DBmax, step);
                    pt = GetPoint(zero_pt, mm, mg, (mm.DBmax + tick), step);
                    g.DrawLine(penB, b_pt.X, b_pt.Y, pt.X, pt.Y);
                }
                else
                {
                    b_pt = GetPoint(zero_pt, mm, mg, mm.DBmax, step);
                    pt = GetPoint(zero_pt, mm, mg, (mm.DBmax + tick / 3), step);
                    g.DrawLine(penB, b_pt.X, b_pt.Y, pt.X, pt.Y);
                }
            }
            penY.Dispose();
            penB.Dispose();
        }

        //RHグラフの作成

        private void DrawRHGraph(Graphics g, Point zero_pt, MaxMin mm, Mag_Data mg)
        {
            // Draws RH curves from 100 % down to 10 % in steps of 10 %. Each curve scales Vpre at
            // each dry bulb by rhRatio, converts it with Abs_p, and joins points 0.2 degC apart
            // from DBmin until it reaches XImax. Only the first pass, where rhRatio is still
            // exactly 1.0, draws in blue.
            Pen penY = new Pen(Color.LightGray);
            Pen penB = new Pen(Color.Blue);
            Point b_pt, pt;
            PsycalFunction psy = new PsycalFunction();
            double po = new PsyJ_CS2().PO;
            double rhRatio = 1;
            double xi;
            double db;
            Font fontRH = new Font("MS UI Gothic", 10);
            int m, n;

            // rhRatio -= 0.1 also runs after a pass that ends early through continue.
            for (int s = 0; s <= 9; rhRatio -= 0.1, s++)
            {
                // The starting point sits on the DBmin edge at this curve's RH, so the first
                // segment begins at the left border.
                xi = psy.Abs_p(psy.Vpre(mm.DBmin) * rhRatio, po);
                b_pt = GetPoint(zero_pt, mm, mg, mm.DBmin, xi);
                int dbSpan = (int)(mm.DBmax - mm.DBmin);
                // n / 5.0 steps 0.2 degC. n runs up to dbSpan * 5, which reaches DBmin + dbSpan;
                // for range 1 that is 251 points from -5 to 45 degC.
                for (n = 0; n <= dbSpan * 5; n++)
                {
                    db = mm.DBmin + n / 5.0;
                    xi = psy.Abs_p(psy.Vpre(db) * rhRatio, po);
                    // Only this curve stops here. It ends at the last 0.2 degC point that is still
                    // below XImax.
                    if (xi >= mm.XImax) { break; }
                    pt = GetPoint(zero_pt, mm, mg, db, xi);
                    if (rhRatio == 1.0)
                    {
                        g.DrawLine(penB, b_pt.X, b_pt.Y, pt.X, pt.Y);
                    }
                    else
                    {
                        g.DrawLine(penY, b_pt.X, b_pt.Y, pt.X, pt.Y);
                    }
                    // Carrying pt forward makes the next segment start where this one ended, so
                    // each curve is one connected polyline.
                    b_pt = pt;
                }

                // The ratio is truncated to a whole percent. Only the exact values 10 to 90 reach
                // the label code below. The 100 from the first pass goes to default, where
                // continue skips the label for that curve.
                m = (int)(rhRatio * 100);
                switch (m)
                {
                    case 10:
                        break;
                    case 20:
                        break;
                    case 30:
                        break;
                    case 40:
                        break;
                    case 50:
                        break;
                    case 60:
                        break;
                    case 70:
                        break;
                    case 80:
                        break;
                    case 90:
                        break;
                    default:
                        continue;
                }
                // dbSpan / 8 is integer division. Range 1 gives 50 / 8 = 6, so labels sit at 45 -
                // 6 = 39 degC; range 2 gives 60 / 8 = 7, so 53 degC.
                db = mm.DBmax - dbSpan / 8;
                // The position uses m rather than rhRatio, so the label sits at the humidity of
                // the whole percentage it prints.
                xi =psy.Abs_p(psy.Vpre(db) * m / 100.0, po);
                // A label whose point would fall above XImax is not drawn.
                if (xi <= mm.XImax)
                {
                    b_pt = GetPoint(zero_pt, mm, mg, db, xi);
                    string stRH = String.Format("{0:0}%", m);
                    // The text starts 20 px left of the curve point and 2 px below it.
                    g.DrawString(stRH, fontRH, Brushes.Black
                                     , b_pt.X - 20, b_pt.Y + 2);
                }
            }
            penY.Dispose();
            penB.Dispose();
            fontRH.Dispose();
        }

        //主線を記入していく、表示が文字で出るため、
        private void Base_Value(Graphics g, Point zero_pt, MaxMin mm, Mag_Data mg)
        {
            Pen penY = new Pen(Color.LightGray);
            Pen penB = new Pen(Color.Blue);
            Font font = new Font("MS UI Gothic", 9);
            Point b_pt;
            int dbSpan;
            double labelXi, dbrange;
            string st;

            int xiSteps;
            double xi;

            // The axis title goes 50 px left of the bottom-right corner and 25 px below it, under
            // the temperature numbers.
            b_pt = GetPoint(zero_pt, mm, mg, mm.DBmax, mm.XImin);
            g.DrawString("温度 (℃)", font, Brushes.Black, b_pt.X - 50, b_pt.Y + 25);

            dbSpan = (int)(mm.DBmax - mm.DBmin);
            for (int i = 0; i <= dbSpan; i++)
            {
                if ((i % 5) == 0)
                {
                    // Temperature labels sit XImax / 50 below the bottom axis, which is the depth
                    // of the long ticks when XImin is 0. Range 1 gives 0.0007 kg/kg, or 7 px at
                    // MagY 10000, and the text is then shifted a further 5 px left and up.
                    labelXi = mm.XImin - (mm.XImax / 50.0);
                    b_pt = GetPoint(zero_pt, mm, mg, i + mm.DBmin, labelXi);
                    dbrange = i + mm.DBmin;
                    // One decimal is always shown, so -5 degC prints as -5.0.
                    st = String.Format("{0:0.0}", dbrange);
                    g.DrawString(st, font, Brushes.Black, b_pt.X - 5, b_pt.Y - 5);
                }
            }

            b_pt = GetPoint(zero_pt, mm, mg, mm.DBmax, mm.XImax);
            g.DrawString("絶対湿度　(Kg/Kg) (D.A)", font, Brushes.Black
                , b_pt.X - 100, b_pt.Y - 24);
            xiSteps = (int)((mm.XImax * 1000) - (mm.XImin * 1000));
            for (int i = 1; i <= xiSteps; i++)
            {
                if ((i % 5) == 0)
                {
                    b_pt = GetPoint(zero_pt, mm, mg, mm.DBmax, i / 1000.0);
                    xi = i + mm.XImin;
                    // xi here counts thousandths, so dividing by 1000 gives kg/kg again. With
                    // XImin 0, i = 5 prints 0.0050 and i = 35 prints 0.0350.
                    st = String.Format("{0:0.0000}", xi / 1000);
                    // The text is placed 5 px right of the axis and 12 px above the mark.
                    g.DrawString(st, font, Brushes.Black, b_pt.X + 5, b_pt.Y - 12);
                }
            }
            penY.Dispose();
            penB.Dispose();
            font.Dispose();
        }

        /// <summary>
        /// Draws the whole chart background. Later plotting must use the same zero_pt, mm and mg.
        /// The grids are drawn first, so the blue axes and ticks, the RH curves and the labels are
        /// painted over them.
        /// </summary>
        public void GraphPaper(Graphics g, Point zero_pt, MaxMin mm, Mag_Data mg)
        {
            //温度のグリッド
            DrawTempGrid(g, zero_pt, mm, mg);
            //温度のマーカ
            DrawTempMarker(g, zero_pt, mm, mg);
            //絶対湿度のグリッド
            DrawXIGrid(g, zero_pt, mm, mg);
            //絶対湿度のマーカ
            DrawXIMarker(g, zero_pt, mm, mg);
            //湿度RHのグラフ
            DrawRHGraph(g, zero_pt, mm, mg);
            //各基準線入力
            Base_Value(g, zero_pt, mm, mg);
        }

        //作図の線形演算
        public double Get_GraphScale(double min, double diff)
        {
            int i1 = 0;
            int i2 = 10;

            // f1 is the span size, ignoring its sign.
            double f1 = Math.Abs(diff);
            double f2 = f1 / i2;

            // The loop body runs at most once, because i2 starts at 10 and the condition needs i2
            // <= 10. That one pass recomputes the same |diff| / 10, so f2 enters the rounding
            // below as a tenth of the span.
            while ((f2 > min) && (i2 <= 10))
            {
                f2 = f1 / i2;
                i2++;
            }
            // For a tenth above 1: divide down into (0.1, 1], where Math.Ceiling gives 1, so f2
            // becomes 10^i1. Example: diff 50 gives 5, then 0.5 with i1 = 1, so the result is 10.
            if (f2 > 1.0)
            {
                while (f2 > 1.0)
                {
                    f2 = f2 / 10.0;
                    i1++;
                }
                f2 = Math.Ceiling(f2) * (Math.Pow(10.0, i1));
            }
            // The branch above always leaves f2 at 10 or more, so after it this branch is skipped.
            // Otherwise f2 is scaled up until it exceeds 0.1 and ceil rounds it to 1, giving
            // 10^-i1. Example: diff 0.035 gives 0.0035, then 0.035, then 0.35 with i1 = 2, so the
            // result is 0.01.
            if (f2 <= 1.0)
            {
                while (f2 <= 0.1)
                {
                    f2 = f2 * 10.0;
                    i1++;
                }
                f2 = Math.Ceiling(f2) * (Math.Pow(10.0, -i1));
            }

            // Keeps at least two steps across the span. Example: diff 15 gives 10 above, and 15 /
            // 10 = 1.5 < 2, so the result becomes 1. For nonzero diff the returned step is a power
            // of ten.
            if ((diff / f2) < 2.0)
            {
                f2 = f2 / 10.0;
            }
            return f2;
        }
        //ZeroPointの戻り値, 温度、絶対湿度テーブルのMax-MinとPoint X,Yを入力引数

        public Point GetPoint(Point zero_pt, MaxMin mm, Mag_Data mg, double x, double y)
        {
            Point pt = new Point();
            double px, py;

            // zero_pt is the pixel of 0 degC and 0 kg/kg, not of the chart corner. With DBmin -5,
            // the left edge lies 5 * MagX px left of it.
            pt.X = zero_pt.X;
            pt.Y = zero_pt.Y;

            px = x * mg.m_MagX;
            py = y * mg.m_MagY;

            pt.X += (int)px;
            // Each product is truncated toward zero on its own. Y is subtracted because screen Y
            // grows downward, so higher humidity plots higher. Example: zero_pt (100, 400), x 20,
            // y 0.01, MagX 10 and MagY 10000 give (300, 300).
            pt.Y -= (int)py;
            return pt;
        }

        //計算個所のプロットに丸を描画する
        public void P_Set(Graphics gObj, Point pt, int n)
        {
            Font font = new Font("MS UI Gothic", 9);
            Pen pen = new Pen(Color.Red);
            pen.Width = 2;
            // Draws a circle 6 px across centred on pt, then prints n as a whole number 6 px to
            // its right.
            gObj.DrawArc(pen, pt.X - 3, pt.Y - 3, 6, 6, 0, 360);
            string st = String.Format("{0:0}", n);
            gObj.DrawString(st, font, Brushes.Black, pt.X + 6, pt.Y);
            pen.Dispose();
            font.Dispose();
        }

        //計算結果の線を引く
        public void Line_Set(Graphics gObj, Point pt1, Point pt2)
        {
            Pen pen = new Pen(Color.Gray);
            gObj.DrawLine(pen, pt1.X, pt1.Y, pt2.X, pt2.Y);
            pen.Dispose();
        }
    }

    /// <summary>
    /// Each method builds a PsycalApp with the current unit and calls the routine for that pair of
    /// inputs. The po parameter of each method hides the field of the same name, which holds the
    /// standard sea-level pressure PSY_PO in hPa.
    /// </summary>
    class CalcuData
    {
        public double po = new PsycalFunction().PSY_PO;
        /// <summary>
        /// Each method reads unit at call time, since every call builds a fresh PsycalApp; changing
        /// unit affects only later calls.
        /// </summary>
        public int unit;

        public void GetPsycalPoint(string Data)
        {

        }

        //DB-WB入力
        public Psycal.PsycalApp.PSYCAL PsyCal_DBWB(double db, double wb, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_DBWB(db, wb, po);
            return ou;
        }
        //DB-RH入力
        public Psycal.PsycalApp.PSYCAL PsyCal_DBRH(double db, double rh, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_DBRH(db, rh, po);
            return ou;
        }
        //DB-DP入力
        public Psycal.PsycalApp.PSYCAL PsyCal_DBDP(double db, double dp, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_DBDP(db, dp, po);
            return ou;
        }

        //DB-HI入力
        public Psycal.PsycalApp.PSYCAL PsyCal_DBHI(double db, double hi, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_DBH(db, hi, po);
            return ou;
        }

        //DB-XI入力
        public Psycal.PsycalApp.PSYCAL PsyCal_DBXI(double db, double xi, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_DBX(db, xi, po);
            return ou;
        }
        //WB-RH入力
        public Psycal.PsycalApp.PSYCAL PsyCal_WBRH(double wb, double rh, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_WBRH(wb, rh, po);
            return ou;
        }

        //WB-DP入力
        public Psycal.PsycalApp.PSYCAL PsyCal_WBDP(double wb, double dp, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_WBDP(wb, dp, po);
            return ou;
        }

        //WB-HI入力
        public Psycal.PsycalApp.PSYCAL PsyCal_WBHI(double wb, double hi, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_WBH(wb, hi, po);
            return ou;
        }

        //WB-XI入力
        public Psycal.PsycalApp.PSYCAL PsyCal_WBXI(double wb, double xi, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_WBX(wb, xi, po);
            return ou;
        }

        //RH-DP入力
        public Psycal.PsycalApp.PSYCAL PsyCal_RHDP(double rh, double dp, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_RHDP(rh, dp, po);
            return ou;
        }

        //RH-HI入力
        public Psycal.PsycalApp.PSYCAL PsyCal_RHHI(double rh, double hi, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_RHH(rh, hi, po);
            return ou;
        }

        //RH-XI入力
        public Psycal.PsycalApp.PSYCAL PsyCal_RHXI(double rh, double xi, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_RHX(rh, xi, po);
            return ou;
        }

        //DP-HI入力
        public Psycal.PsycalApp.PSYCAL PsyCal_DPHI(double dp, double hi, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_DPH(dp, hi, po);
            return ou;
        }

        //DP-XI入力
        public Psycal.PsycalApp.PSYCAL PsyCal_DPXI(double dp, double xi, double po)
        {
            Psycal.PsycalApp psy = new Psycal.PsycalApp(unit);
            Psycal.PsycalApp.PSYCAL ou = psy.cal_DBX(dp, xi, po);
            return ou;
        }
    }

    /// <summary>
    /// Holds one calculated state point in private fields behind plain Set/Get pairs with no
    /// checks. OutCrt.Write_CalcuData turns one instance into a table row from PNumber, PName, Db,
    /// Wb, Rh, Dp, Hi, Xi and Dn.
    /// </summary>
    public class PsyData
    {
        //グラフの種類，色指定や，各ポイントの表示記号，類の変更に利用するための変数
        private string style;

        //行ごとのカウント数と
        private int PNumber;
        private string PName;

        //PsyCalcuから座標処理のためにコピーされた変数
        private double db;
        private double db1;
        private double db2;
        private double wb;
        private double rh;
        private double dp;
        private double hi;
        private double xi;
        private double xi1;
        private double xi2;
        private double px;
        private double dn;
        private double mt;

        public PsyData()
        {
            // Defaults are style Circle, number 0, every value 0.0 and an empty name, which
            // Write_CalcuData prints as NA.
            this.style = "Circle";

            this.PNumber = 0;
            this.PName = "";

            this.db = 0.0;
            this.db1 = 0.0;
            this.db2 = 0.0;
            this.wb = 0.0;
            this.rh = 0.0;
            this.dp = 0.0;
            this.hi = 0.0;
            this.xi = 0.0;
            this.xi1 = 0.0;
            this.xi2 = 0.0;
            this.px = 0.0;
            this.dn = 0.0;
            this.mt = 0.0;
        }
        public void SetStyle(string f_style)
        {
            style = f_style;
        }
        public void SetPNumber(int f_PNumber)
        {
            PNumber = f_PNumber;
        }
        public void SetPName(string f_PName)
        {
            PName = f_PName;
        }
        public void SetDb(double f_db)
        {
            db = f_db;
        }
        public void SetDb1(double f_db1)
        {
            db1 = f_db1;
        }
        public void SetDb2(double f_db2)
        {
            db2 = f_db2;
        }
        public void SetWb(double f_wb)
        {
            wb = f_wb;
        }
        public void SetRh(double f_rh)
        {
            rh = f_rh;
        }
        public void SetDp(double f_dp)
        {
            dp = f_dp;
        }
        public void SetHi(double f_hi)
        {
            hi = f_hi;
        }
        public void SetXi(double f_xi)
        {
            xi = f_xi;
        }
        public void SetXi1(double f_xi1)
        {
            xi1 = f_xi1;
        }
        public void SetXi2(double f_xi2)
        {
            xi2 = f_xi2;
        }
        public void SetPx(double f_px)
        {
            px = f_px;
        }
        public void SetDn(double f_dn)
        {
            dn = f_dn;
        }
        public void SetMt(double f_mt)
        {
            mt = f_mt;
        }
        public string GetStyle()
        {
            return style;
        }
        public int GetPNumber()
        {
            return PNumber;
        }
        public string GetPName()
        {
            return PName;
        }
        public double GetDb()
        {
            return db;
        }
        public double GetDb1()
        {
            return db1;
        }
        public double GetDb2()
        {
            return db2;
        }
        public double GetWb()
        {
            return wb;
        }
        public double GetRh()
        {
            return rh;
        }
        public double GetDp()
        {
            return dp;
        }
        public double GetHi()
        {
            return hi;
        }
        public double GetXi()
        {
            return xi;
        }
        public double GetXi1()
        {
            return xi1;
        }
        public double GetXi2()
        {
            return xi2;
        }
        public double GetPx()
        {
            return px;
        }
        public double GetDn()
        {
            return dn;
        }
        public double GetMt()
        {
            return mt;
        }
    }
}
