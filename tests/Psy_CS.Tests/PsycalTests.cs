/*
 * Checks PsycalApp against known values at standard pressure, and checks that every input pair
 * rebuilds the state it was taken from.
 */
using System;
using Psycal;
using Xunit;

namespace Psy_CS.Tests
{
    public class PsycalTests
    {
        const double PO = 1013.25;
        readonly PsycalApp app = new PsycalApp(0);

        [Fact]
        public void KnownStates()
        {
            PsycalApp.PSYCAL s = app.cal_DBRH(25.0, 50.0, PO);
            Assert.Equal(0.00988, s.xi, 5);
            Assert.Equal(13.9, s.dp, 1);
            Assert.Equal(17.9, s.wb, 1);
            Assert.Equal(12.0, s.hi, 1);
            Assert.Equal(0.858, s.dn, 3);
            Assert.Equal(50.0, s.rh, 9);
            // This is the outdoor condition that AutoEqcTests uses.
            Assert.Equal(26.7, app.cal_DBRH(31.7, 67.9, PO).wb, 1);
        }

        [Fact]
        public void EveryPairGivesBackTheStateItCameFrom()
        {
            PsycalApp.PSYCAL s = app.cal_DBRH(28.0, 40.0, PO);
            // Every pair is read from one cal_DBRH result, so an error in any inversion shows up
            // as a mismatch in db, xi or wb.
            var pairs = new Func<PsycalApp.PSYCAL>[]
            {
                () => app.cal_DBWB(s.db, s.wb, PO), () => app.cal_DBDP(s.db, s.dp, PO),
                () => app.cal_DBH(s.db, s.hi, PO), () => app.cal_DBX(s.db, s.xi, PO),
                () => app.cal_WBRH(s.wb, s.rh, PO), () => app.cal_WBDP(s.wb, s.dp, PO),
                () => app.cal_WBH(s.wb, s.hi, PO), () => app.cal_WBX(s.wb, s.xi, PO),
                () => app.cal_RHDP(s.rh, s.dp, PO), () => app.cal_RHH(s.rh, s.hi, PO),
                () => app.cal_RHX(s.rh, s.xi, PO), () => app.cal_DPH(s.dp, s.hi, PO)
            };
            foreach (var pair in pairs)
            {
                PsycalApp.PSYCAL r = pair();
                // Bisection and the closed forms must agree to 6 places in temperature and to 9 in
                // humidity ratio.
                Assert.Equal(s.db, r.db, 6);
                Assert.Equal(s.xi, r.xi, 9);
                Assert.Equal(s.wb, r.wb, 6);
            }
        }
    }
}
