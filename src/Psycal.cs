/*
 * Computes moist-air states from any two known properties. PsycalFunction holds the primitive
 * conversions between temperature, vapour pressure and humidity ratio, and PsycalApp uses one
 * instance of it. Each of the other twelve functions that return a PSYCAL turns its pair into a
 * dry bulb and humidity ratio, either in closed form or by bisection, and hands them to cal_DBX,
 * which fills in the rest. RoomData only carries one room's values and has no logic.
 */
using System;

/// <summary>
/// 湿り空気の計算. Units: temperatures degC, pressure hPa, humidity ratio kg/kg(DA), enthalpy
/// kcal/kg, RH %.
/// </summary>
namespace Psycal
{
    public class PsycalFunction
    {
        //標準大気圧 (hPa), 空気の密度 (kg/m3), 乾き空気の定圧比熱 (kcal/kg・℃)
        public double PSY_PO = 1013.25;
        public double PSY_DN = 1.2;
        public double PSY_CPA_CAL = 0.24;

        public double Get_PO()
        {
            return PSY_PO;
        }

        /// <summary>
        /// Factor from kcal to SI: 1 turns kcal/h into W (860 kcal/h = 1 kW), 2 turns kcal/kg into
        /// kJ/kg. Any other value returns 1.
        /// </summary>
        public double CALWKJ(int n)
        {
            switch (n)
            {
                case 1:
                    // 1/0.86 ≈ 1.1628, so 860 kcal/h × 1.1628 = 1000 W.
                    return 1.0 / 0.86;
                case 2:
                    return 4.18605;
                default:
                    return 1.0;
            }
        }

        //飽和水蒸気圧 (hPa)
        public double Vpre(double t)
        {
            // At 25 ℃ the exponent is 187.5 / 262.3 ≈ 0.7148, giving 6.1078 × 5.186 ≈ 31.67 hPa.
            return 6.1078 * Math.Pow(10.0, 7.5 * t / (t + 237.3));
        }

        public double Vp_dbrh(double db, double rh)
        {
            return Vpre(db) * rh / 100.0;
        }

        //水蒸気圧から絶対湿度
        public double Abs_p(double vp, double po)
        {
            // 0.622 is the ratio of water to dry-air molar mass, and vp must stay below po; 15.84
            // hPa at 1013.25 hPa gives 9.851 / 997.41 ≈ 0.00988.
            return 0.622 * vp / (po - vp);
        }

        //絶対湿度から水蒸気圧
        public double Vp_xi(double xi, double po)
        {
            return po * xi / (0.622 + xi);
        }

        //水蒸気圧から露点温度 (Vpreの逆関数)
        public double Dew_t(double vp)
        {
            double a = Math.Log10(vp / 6.1078);
            // Rearranges a = 7.5t / (t + 237.3) for t, so 15.84 hPa gives a ≈ 0.4139 and 98.2 /
            // 7.09 ≈ 13.9 ℃. A vp of zero or less gives NaN.
            return 237.3 * a / (7.5 - a);
        }
    }

    /// <summary>
    /// Every cal_XY returns the whole state in kcal units, whatever the unit given.
    /// </summary>
    public class PsycalApp
    {
        /// <summary>
        /// cal_DBX sets dn to R·T·(1 + 1.6078·xi) / p with p in Pa, which is volume per kg of dry
        /// air: 0.858 m³ at 25 ℃ 50 %.
        /// </summary>
        public struct PSYCAL
        {
            public double db;
            public double wb;
            public double rh;
            public double dp;
            public double hi;
            public double xi;
            public double dn;
        }

        PsycalFunction fn = new PsycalFunction();

        public PsycalApp(int unit)
        {
        }

        //乾球温度と絶対湿度から状態値を求める
        public PSYCAL cal_DBX(double db, double xi, double po)
        {
            PSYCAL ou;
            double vp = fn.Vp_xi(xi, po);
            ou.db = db;
            ou.xi = xi;
            ou.rh = vp / fn.Vpre(db) * 100.0;
            ou.dp = fn.Dew_t(vp);
            ou.hi = Enthalpy(db, xi);
            // The wet bulb lies between the dew point and the dry bulb, so bisection searches that
            // range for the tw whose Xi_wb equals xi. For saturated air both ends are equal.
            ou.wb = Bisect(tw => Xi_wb(db, tw, po) - xi, ou.dp, db);
            ou.dn = 287.055 * (db + 273.15) * (1.0 + 1.6078 * xi) / (100.0 * po);
            return ou;
        }

        public PSYCAL cal_DBRH(double db, double rh, double po)
        {
            return cal_DBX(db, fn.Abs_p(fn.Vp_dbrh(db, rh), po), po);
        }

        public PSYCAL cal_DBWB(double db, double wb, double po)
        {
            return cal_DBX(db, Xi_wb(db, wb, po), po);
        }

        public PSYCAL cal_DBDP(double db, double dp, double po)
        {
            return cal_DBX(db, fn.Abs_p(fn.Vpre(dp), po), po);
        }

        public PSYCAL cal_DBH(double db, double hi, double po)
        {
            // Solves Enthalpy for xi; hi 12 at 25 ℃ gives (12 − 6) / 608.3 ≈ 0.00986.
            return cal_DBX(db, (hi - 0.24 * db) / (597.3 + 0.441 * db), po);
        }

        public PSYCAL cal_WBRH(double wb, double rh, double po)
        {
            // At t = wb the air is saturated (rh 100) and rh falls as t rises, so the bracket wb
            // to wb + 100 holds the root for any rh below 100.
            double db = Bisect(t => fn.Vp_xi(Xi_wb(t, wb, po), po) / fn.Vpre(t) * 100.0 - rh, wb, wb + 100.0);
            return cal_DBWB(db, wb, po);
        }

        public PSYCAL cal_WBDP(double wb, double dp, double po)
        {
            return cal_WBX(wb, fn.Abs_p(fn.Vpre(dp), po), po);
        }

        public PSYCAL cal_WBH(double wb, double hi, double po)
        {
            double db = Bisect(t => Enthalpy(t, Xi_wb(t, wb, po)) - hi, wb, wb + 100.0);
            return cal_DBWB(db, wb, po);
        }

        //湿球温度の式を乾球温度について解く
        public PSYCAL cal_WBX(double wb, double xi, double po)
        {
            double xs = fn.Abs_p(fn.Vpre(wb), po);
            // Xi_wb solved for db: gathering the db terms of xi·(597.3 + 0.441·db − wb) =
            // xs·(597.3 − 0.559·wb) − 0.24·(db − wb) gives this quotient.
            double db = (xs * (597.3 - 0.559 * wb) + 0.24 * wb - xi * (597.3 - wb)) / (0.24 + 0.441 * xi);
            return cal_DBX(db, xi, po);
        }

        public PSYCAL cal_RHDP(double rh, double dp, double po)
        {
            double vp = fn.Vpre(dp);
            // The dew point fixes vp, and db is where the saturation pressure equals vp·100/rh,
            // found with Dew_t as the inverse of Vpre. An rh of zero leaves no finite db.
            return cal_DBX(fn.Dew_t(vp * 100.0 / rh), fn.Abs_p(vp, po), po);
        }

        public PSYCAL cal_RHH(double rh, double hi, double po)
        {
            // The fixed bracket of −50 to 90 ℃ only finds states whose dry bulb lies inside it.
            double db = Bisect(t => Enthalpy(t, fn.Abs_p(fn.Vp_dbrh(t, rh), po)) - hi, -50.0, 90.0);
            return cal_DBRH(db, rh, po);
        }

        public PSYCAL cal_RHX(double rh, double xi, double po)
        {
            return cal_DBX(fn.Dew_t(fn.Vp_xi(xi, po) * 100.0 / rh), xi, po);
        }

        //露点温度とエンタルピ
        public PSYCAL cal_DPH(double dp, double hi, double po)
        {
            double xi = fn.Abs_p(fn.Vpre(dp), po);
            return cal_DBX((hi - 597.3 * xi) / (0.24 + 0.441 * xi), xi, po);
        }

        //熱量 (kcal/h) と風量 (kg/h) からエンタルピ差
        public double cal_H_KcalG(double q, double g)
        {
            return q / g;
        }

        //熱量 (kcal/h) とエンタルピ差から風量 (kg/h)
        public double cal_AIR_KcalDh(double q, double dh)
        {
            return q / dh;
        }

        double Enthalpy(double db, double xi)
        {
            // Dry air takes 0.24 per ℃; vapour takes 597.3 latent plus 0.441 per ℃. So 25 ℃ and
            // 0.00988 give 6 + 6.01 ≈ 12.0 kcal/kg.
            return 0.24 * db + xi * (597.3 + 0.441 * db);
        }

        //湿球温度twと乾球温度dbの空気の絶対湿度
        double Xi_wb(double db, double tw, double po)
        {
            double xs = fn.Abs_p(fn.Vpre(tw), po);
            return (xs * (597.3 - 0.559 * tw) - 0.24 * (db - tw)) / (597.3 + 0.441 * db - tw);
        }

        //f(lo)とf(hi)の符号が異なる区間で f = 0 の点を求める
        static double Bisect(Func<double, double> f, double lo, double hi)
        {
            // lowSign records the sign of f at lo, and each halving keeps the half whose ends
            // differ in sign. An f(m) of exactly zero counts as not positive.
            bool lowSign = f(lo) > 0;
            // 100 halvings shrink the bracket far below double precision. If f has the same sign
            // at both ends, lo keeps climbing and the result converges to hi.
            for (int i = 0; i < 100; i++)
            {
                double m = (lo + hi) / 2.0;
                if ((f(m) > 0) == lowSign) { lo = m; } else { hi = m; }
            }
            return (lo + hi) / 2.0;
        }
    }

    /// <summary>
    /// One room's design conditions, filled by AutoEQC. Loads are kcal/h, airflow CMH.
    /// </summary>
    public class RoomData
    {
        public string name;
        public double floor;
        public double ch;
        public int type;
        public double Po;
        public double cf;
        public double oaqty;
        public double oadb;
        public double oawb;
        public double oarh;
        public double rdb;
        public double rwb;
        public double rrh;
        public double maxth;
        public double maxsh;
        public double minth;
        public double minsh;
        public double minac;
        public double satemp;
    }
}
