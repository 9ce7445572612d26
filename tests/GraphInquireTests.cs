/*
 * Tests the GraphInquire chart hosted on a form; the helpers turn plain arguments into the
 * control's ref calls. Most tests compare whole pictures from BMPFromInquiredGraphs instead of
 * reading exact pixels. Same checks whether two pictures match pixel for pixel, LineRows finds the
 * horizontal lines one picture adds to another, and ChangedY gives the mean row of changed pixels
 * in a band of columns, so that statistic lines are found without knowing the chart's layout.
 * Printing is checked through the PNG that a page printed under the given name leaves in the temp
 * folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxGaltaTec;
using GaltaTec;
using Xunit;

namespace Tests
{
    public class GraphInquireTests
    {
        private readonly AxGraphInquire chart = new AxGraphInquire();

        private void Set(int index, object values, bool select = true)
        {
            chart.SetSeries(ref index, ref values, ref select);
        }

        private void Select(int index, bool select)
        {
            chart.SelectSeries(ref index, ref select);
        }

        private void InfoLine(enumCHStats type, bool show)
        {
            // Info lines are always set here for series 0.
            int index = 0;
            chart.DetermineInfoLine(ref index, ref type, ref show);
        }

        private void Step(int days, int months = 0)
        {
            // Steps are given in days and months; years stay 0.
            int years = 0;
            chart.TimeStep(ref days, ref months, ref years);
        }

        private Bitmap Picture()
        {
            return (Bitmap)chart.BMPFromInquiredGraphs();
        }

        [Fact]
        public void SeriesAreStoredSelectedAndLengthenTheAxis()
        {
            using (Hosting.Host(chart))
            {
                Set(0, new double[] { 1, 2, 3 });
                Set(1, new double[] { 1, 2, 3, 4, 5 }, false);
                // lNumberValues follows the longest series, 5, not the first one set.
                Assert.Equal(5, chart.lNumberValues);
                Assert.Equal(new[] { true, false }, chart.abGetSelectedSeries());
                Select(1, true);
                Select(0, false);
                Assert.Equal(new[] { false, true }, chart.abGetSelectedSeries());

                Assert.Throws<COMException>(() => Select(2, true));
                // Values of int type throw, as does an empty series.
                Assert.Throws<COMException>(() => Set(0, new[] { 1, 2 }));
                Assert.Throws<COMException>(() => Set(0, new double[0]));
            }
        }

        [Fact]
        public void LabelsAreKeptAndTheLegendShowsThem()
        {
            using (Hosting.Host(chart))
            {
                Set(0, new double[] { 1, 3, 2 });
                int index = 0, missing = 3;
                string label = "Rain";
                chart.SetLegendLabel(ref index, ref label);
                Assert.Equal("Rain", chart.GetLegendLabel(ref index));
                // Only series 0 exists, so asking for label 3 throws.
                Assert.Throws<COMException>(() => chart.GetLegendLabel(ref missing));

                Bitmap without = Picture();
                chart.bLegend = true;
                // The legend changes the picture, and so does the label it shows.
                Bitmap rain = Picture();
                label = "Snow";
                chart.SetLegendLabel(ref index, ref label);
                Assert.False(Same(without, rain));
                Assert.False(Same(rain, Picture()));
            }
        }

        [Fact]
        public void StatisticsLinesLieAtTheSeriesValues()
        {
            using (Hosting.Host(chart))
            {
                // Values alternating 0 and 10 have a minimum of 0, a maximum of 10 and a mean of
                // 5.
                Set(0, new double[] { 0, 10, 0, 10 });
                Bitmap plain = Picture();
                Func<enumCHStats, Bitmap> shown = type =>
                {
                    // Each line is drawn alone and hidden again, so every picture differs from
                    // plain by that one line.
                    InfoLine(type, true);
                    Bitmap picture = Picture();
                    InfoLine(type, false);
                    return picture;
                };
                double min = LineRows(plain, shown(enumCHStats.VtChStatsMinimum)).Single();
                double max = LineRows(plain, shown(enumCHStats.VtChStatsMaximum)).Single();
                double mean = LineRows(plain, shown(enumCHStats.VtChStatsMean)).Single();
                double[] stddev = LineRows(plain, shown(enumCHStats.VtChStatsStddev));
                // Screen rows grow downward, so the minimum line lies below the maximum.
                Assert.True(min > max);
                Assert.InRange(mean, (min + max) / 2 - 1.5, (min + max) / 2 + 1.5);
                Assert.Equal(2, stddev.Length);
                // The two standard deviation lines lie the same distance either side of the mean,
                // so their rows sum to twice its row.
                Assert.InRange(stddev[0] + stddev[1], 2 * mean - 1.5, 2 * mean + 1.5);

                // The least-squares line of 0, 10, 0, 10 rises from 2 to 8.
                Bitmap regression = shown(enumCHStats.VtChStatsRegression);
                // Means of the changed rows in the left and right quarters of the width, where the
                // regression line is drawn.
                double left = ChangedY(plain, regression, 0, plain.Width / 4), right = ChangedY(plain, regression, plain.Width * 3 / 4, plain.Width);
                // The line rises, so its left side lies lower on screen and left − right is
                // positive; the bounds allow for a slope less than the full span between minimum
                // and maximum.
                Assert.InRange(left - right, (min - max) * 0.3, (min - max) * 0.9);
                // With all lines hidden again the picture equals the plain one.
                Assert.True(Same(plain, Picture()));
            }
        }

        [Fact]
        public void DatesFollowTheTimeStepAndTheShownWeekdays()
        {
            using (Hosting.Host(chart))
            {
                chart.dtBeginDate = new DateTime(2026, 12, 14);
                // A 7-day step over 3 values puts the end two steps, 14 days, after the begin.
                Step(7);
                Set(0, new double[] { 1, 2, 3 });
                Assert.Equal(new[] { 7, 0, 0 }, new[] { chart.lDays, chart.lMonths, chart.lYears });
                Assert.Equal(new DateTime(2026, 12, 28), chart.dtEndDate);

                chart.bitShowWeekdays = enumShowWeekdays.SWMondayToFriday;
                Step(1);
                chart.dtBeginDate = new DateTime(2026, 12, 18);
                // With Monday to Friday shown and a 1-day step, a Friday begin gives Friday,
                // Monday and Tuesday.
                Assert.Equal(new DateTime(2026, 12, 22), chart.dtEndDate);
                // A Sunday end comes back to the Friday before, leaving six weekdays from the
                // begin.
                chart.dtEndDate = new DateTime(2026, 12, 27);
                Assert.Equal(6, chart.lNumberValues);
                Assert.Equal(new DateTime(2026, 12, 25), chart.dtEndDate);

                Step(0, 1);
                chart.dtBeginDate = new DateTime(2026, 1, 31);
                chart.lNumberValues = 3;
                // A one-month step from the last day of a 31-day month gives day 31 two months on,
                // though the month between has none.
                Assert.Equal(new DateTime(2026, 3, 31), chart.dtEndDate);

                Bitmap numbers = Picture();
                chart.bTimeAxle = true;
                Bitmap english = Picture();
                chart.bGerman = true;
                Assert.False(Same(numbers, english));
                // The time axis and then German labels each change the picture.
                Assert.False(Same(english, Picture()));
            }
        }

        [Fact]
        public void TheScrollBarMovesTheAreaAndKeepsItsWidth()
        {
            using (Hosting.Host(chart))
            {
                // Twenty values, giving the scroll bar room to move.
                Set(0, Enumerable.Range(0, 20).Select(i => (double)(i % 3)).ToArray());
                Bitmap all = Picture();
                chart.lAreaBegin = 2;
                chart.lAreaEnd = 6;
                Assert.False(Same(all, Picture()));
                chart.bNavigation = true;
                ScrollBar bar = chart.Controls[0].Controls.OfType<HScrollBar>().Single();
                Assert.True(bar.Visible);
                // Scrolling keeps the area four values wide: a begin of 10 gives an end of 14.
                bar.Value = 10;
                Assert.Equal(new[] { 10, 14 }, new[] { chart.lAreaBegin, chart.lAreaEnd });
            }
        }

        [Fact]
        public void APolynomialBecomesASeries()
        {
            using (Hosting.Host(chart))
            {
                chart.lNumberValues = 4;
                object function = new double[] { 1, 2, 3 };
                // The coefficients rise in power: 1 + 2x + 3x² at x = 0 to 3 gives 1, 6, 17, 34.
                Assert.Equal(new double[] { 1, 6, 17, 34 }, chart.adFunction2Series(ref function));
            }
        }

        [Fact]
        public void ThePictureHoldsTheSelectedSeriesOnly()
        {
            using (Hosting.Host(chart))
            {
                Set(0, new double[] { 1, 5, 2, 4 });
                Set(1, new double[] { 3, 0, 6, 1 });
                Bitmap both = Picture();
                Select(1, false);
                Bitmap first = Picture();
                // Changing series 1 while it stays unselected must leave the picture as it was.
                Set(1, new double[] { 9, 9, 0, 0 }, false);
                Assert.Equal(chart.Size, first.Size);
                Assert.False(Same(both, first));
                Assert.True(Same(first, Picture()));
            }
        }

        [Fact]
        public void CaptureTakesTheClientAreaOrTheOuterBounds()
        {
            using (Form form = Hosting.Host(chart))
            {
                var panel = new Panel { Bounds = new Rectangle(20, 20, 60, 40), BackColor = Color.FromArgb(0, 200, 0), BorderStyle = BorderStyle.Fixed3D };
                form.Controls.Add(panel);
                panel.BringToFront();
                form.Refresh();
                Application.DoEvents();
                // True takes the client area: a 10 × 10 part starting at its corner is all panel
                // colour.
                var client = (Bitmap)chart.CaptureWindow(panel.Handle.ToInt32(), true, 0, 0, 10, 10);
                var outer = (Bitmap)chart.CaptureWindow(panel.Handle.ToInt32(), false, 0, 0, 1, 1);
                Assert.Equal(new Size(10, 10), client.Size);
                Assert.Equal(panel.BackColor.ToArgb(), client.GetPixel(0, 0).ToArgb());
                Assert.Equal(panel.BackColor.ToArgb(), client.GetPixel(9, 9).ToArgb());
                // False takes the outer bounds, whose corner pixel is the 3D border, not the panel
                // colour.
                Assert.NotEqual(panel.BackColor.ToArgb(), outer.GetPixel(0, 0).ToArgb());
            }
        }

        [Fact]
        public void APictureIsPrintedScaledAndCentredOnAnA4Page()
        {
            using (Hosting.Host(chart))
            {
                var red = new Bitmap(200, 100);
                using (Graphics g = Graphics.FromImage(red))
                    g.Clear(Color.Red);
                stdole.StdPicture picture = new Stubs.StdPicture(red);
                string printer = "GraphInquireTests";
                // The 200 × 100 picture is scaled to the A4 page's printable width, 777 pixels
                // from x = 25, so about 388 rows high and centred near row 584.
                chart.PrintPictureToFitPage(ref picture, ref printer);
                using (var page = new Bitmap(Path.Combine(Path.GetTempPath(), "GraphInquireTests.png")))
                {
                    Assert.Equal(new Size(827, 1169), page.Size);
                    Assert.Equal(Color.Red.ToArgb(), page.GetPixel(413, 584).ToArgb());
                    // Column 30 lies inside the printable area, column 10 in the margin; row 300
                    // lies above the centred picture.
                    Assert.Equal(Color.Red.ToArgb(), page.GetPixel(30, 584).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), page.GetPixel(10, 584).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), page.GetPixel(413, 300).ToArgb());
                }
            }
        }

        /// <summary>
        /// Reads only a's size, so b must be at least as large.
        /// </summary>
        private static bool Same(Bitmap a, Bitmap b)
        {
            for (int y = 0; y < a.Height; y++)
                for (int x = 0; x < a.Width; x++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return true;
        }

        /// <summary>The rows of the horizontal lines that b has and a has not, each the mean of its adjacent rows.</summary>
        private static double[] LineRows(Bitmap a, Bitmap b)
        {
            // A row counts as a line where more than a third of its pixels differ.
            var rows = Enumerable.Range(0, a.Height).Where(y => Enumerable.Range(0, a.Width).Count(x => a.GetPixel(x, y) != b.GetPixel(x, y)) > a.Width / 3).ToList();
            // Rows of one run share y minus their index: rows 40, 41, 42 and 90 give 40, 40, 40,
            // 87, so the runs average to 41 and 90.
            return rows.GroupBy(y => y - rows.IndexOf(y)).Select(run => run.Average()).ToArray();
        }

        private static double ChangedY(Bitmap a, Bitmap b, int fromX, int toX)
        {
            // Average throws if no pixel in the band changed.
            return Enumerable.Range(fromX, toX - fromX).SelectMany(x => Enumerable.Range(0, a.Height).Where(y => a.GetPixel(x, y) != b.GetPixel(x, y))).Average();
        }
    }
}
