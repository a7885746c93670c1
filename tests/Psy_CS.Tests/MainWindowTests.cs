/*
 * Exercises the main window's point list and chart. AddPoint numbers points in order and stores
 * their full state. DrawChart, drawn into a bitmap, must mark each point at the pixel that
 * Graph_func maps it to in each of the three ranges.
 */
using System.Drawing;
using Xunit;

namespace Psy_CS.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void AddedPointsAreNumberedWithTheirState()
        {
            var main = new PsyJ_CS2();
            main.AddPoint(1, 25.0, 50.0, "RA");
            PsyData dp = main.AddPoint(12, 13.9, 12.0, "DPHI");

            Assert.Equal(2, main.List_PsyData.Count);
            PsyData ra = main.List_PsyData[0];
            Assert.Equal(1, ra.GetPNumber());
            Assert.Equal("RA", ra.GetPName());
            Assert.Equal(25.0, ra.GetDb(), 9);
            Assert.Equal(0.00988, ra.GetXi(), 5);
            Assert.Equal(17.9, ra.GetWb(), 1);
            Assert.Equal(0.858, ra.GetDn(), 3);
            // DP-HI: dew point and enthalpy fix the state
            Assert.Equal(2, dp.GetPNumber());
            Assert.Equal(13.9, dp.GetDp(), 6);
            Assert.Equal(12.0, dp.GetHi(), 6);
            // 13.9 and 12.0 are the rounded dew point and enthalpy of 25 ℃ 50 %, so db comes back
            // only to the nearest degree.
            Assert.Equal(25.0, dp.GetDb(), 0);
        }

        [Fact]
        public void ChartShowsTheRedRingAtTheDataPixelInEveryRange()
        {
            var main = new PsyJ_CS2();
            PsyData pd = main.AddPoint(1, 10.0, 50.0, "");
            var area = new Rectangle(40, 30, 500, 350);
            var gf = new Graph_func();
            using (var bmp = new Bitmap(600, 450))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                foreach (int range in new[] { 0, 1, 2 })
                {
                    g.Clear(Color.White);
                    main.SetRange(range);
                    main.DrawChart(g, area);

                    // (DBmin, XImin = 0) is the area's lower left corner
                    MaxMin mm = gf.Set_GraphScale(range);
                    Mag_Data mg = gf.GetMagnification(area.Size, mm);
                    var zero = new Point(area.Left - (int)(mm.DBmin * mg.m_MagX), area.Bottom);
                    Point pt = gf.GetPoint(zero, mm, mg, pd.GetDb(), pd.GetXi());
                    // Sampled 3 pixels right of the point's centre, where the ring is expected to
                    // pass.
                    Color ring = bmp.GetPixel(pt.X + 3, pt.Y);
                    // The message names the range and the colour found.
                    Assert.True(ring.R > 200 && ring.G < 80 && ring.B < 80, range + ": " + ring);
                }
            }
        }
    }
}
