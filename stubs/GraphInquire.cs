// Stand-in for the native GraphInquire control (CLSID 7d2bf580-9f63-402a-ab26-d2d586727f82):
// a time-series chart drawn with GDI+, with a legend, statistics lines, a time axis and a
// scroll bar for the visible area.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GaltaTec;

namespace Stubs
{
    public class GraphInquire : Control, _GraphInquire
    {
        private static readonly Color[] colors = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Teal, Color.Brown, Color.Magenta };

        private readonly List<double[]> series = new List<double[]>();
        private readonly List<bool> selected = new List<bool>();
        private readonly Dictionary<int, string> labels = new Dictionary<int, string>();
        private readonly HashSet<KeyValuePair<int, enumCHStats>> infoLines = new HashSet<KeyValuePair<int, enumCHStats>>();
        private readonly HScrollBar navigation = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
        private int numberValues, areaBegin, areaEnd = -1, days = 1, months, years;
        private bool legend, german, timeAxle, syncing;
        private DateTime beginDate = DateTime.Today;
        private enumShowWeekdays showWeekdays = enumShowWeekdays.SWAll;

        public GraphInquire()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            Controls.Add(navigation);
            navigation.ValueChanged += (s, e) =>
            {
                if (syncing)
                    return;
                int width = lAreaEnd - areaBegin;
                areaBegin = navigation.Value;
                areaEnd = areaBegin + width;
                Invalidate();
            };
        }

        // Roslyn reads the interface's gap as no member at all, but Mono wants it implemented:
        // a public virtual method of its name fills the slot.
        public virtual void _VtblGap7_482() { }

        public bool bLegend { get { return legend; } set { legend = value; Invalidate(); } }

        public bool bNavigation { get { return navigation.Visible; } set { navigation.Visible = value; SyncNavigation(); } }

        public enumShowWeekdays bitShowWeekdays { get { return showWeekdays; } set { showWeekdays = value; Invalidate(); } }

        public int lAreaBegin { get { return areaBegin; } set { areaBegin = value; SyncNavigation(); } }

        public int lAreaEnd { get { return areaEnd < 0 ? numberValues - 1 : areaEnd; } set { areaEnd = value; SyncNavigation(); } }

        public int lDays { get { return days; } }

        public int lMonths { get { return months; } }

        public int lYears { get { return years; } }

        public bool bGerman { get { return german; } set { german = value; Invalidate(); } }

        public int lNumberValues { get { return numberValues; } set { numberValues = value; SyncNavigation(); } }

        public bool bTimeAxle { get { return timeAxle; } set { timeAxle = value; Invalidate(); } }

        public DateTime dtBeginDate { get { return beginDate; } set { beginDate = value; Invalidate(); } }

        public DateTime dtEndDate
        {
            get { return Dates().Take(Math.Max(1, numberValues)).Last(); }
            set { lNumberValues = Dates().TakeWhile(d => d <= value).Count(); }
        }

        public void TimeStep(ref int lDays, ref int lMonths, ref int lYears)
        {
            days = lDays;
            months = lMonths;
            years = lYears;
            Invalidate();
        }

        public void SetSeries(ref int lIndex, ref object adSeries, ref bool bSelect)
        {
            double[] values = adSeries as double[];
            if (lIndex < 0)
                throw ComErrors.BadIndex("Series", lIndex);
            if (values == null || values.Length == 0)
                throw ComErrors.InvalidArgument("A series is an array of doubles with at least one value.");
            while (series.Count <= lIndex)
            {
                series.Add(null);
                selected.Add(false);
            }
            series[lIndex] = values;
            if (bSelect)
                selected[lIndex] = true;
            lNumberValues = Math.Max(numberValues, values.Length);
        }

        public void SelectSeries(ref int lIndex, ref bool bSelect)
        {
            Values(lIndex);
            selected[lIndex] = bSelect;
            Invalidate();
        }

        public object abGetSelectedSeries()
        {
            return selected.ToArray();
        }

        public void SetLegendLabel(ref int lIndex, ref string sGraphName)
        {
            Values(lIndex);
            labels[lIndex] = sGraphName;
            Invalidate();
        }

        public string GetLegendLabel(ref int lIndex)
        {
            Values(lIndex);
            string label;
            return labels.TryGetValue(lIndex, out label) ? label : "";
        }

        public void DetermineInfoLine(ref int lIndex, ref enumCHStats lTypeOfLine, ref bool bShow)
        {
            Values(lIndex);
            var line = new KeyValuePair<int, enumCHStats>(lIndex, lTypeOfLine);
            if (bShow)
                infoLines.Add(line);
            else
                infoLines.Remove(line);
            Invalidate();
        }

        public object adFunction2Series(ref object adFunction)
        {
            double[] coefficients = adFunction as double[];
            if (coefficients == null)
                throw ComErrors.InvalidArgument("The function is an array of double coefficients.");
            var result = new double[numberValues];
            for (int i = 0; i < result.Length; i++)
                for (int k = coefficients.Length - 1; k >= 0; k--)
                    result[i] = result[i] * i + coefficients[k];
            return result;
        }

        public stdole.StdPicture BMPFromInquiredGraphs()
        {
            var bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(bitmap))
                Draw(g, bitmap.Size, true);
            return new StdPicture(bitmap);
        }

        public stdole.StdPicture CaptureWindow(int hWndSrc, bool Client, int LeftSrc, int TopSrc, int WidthSrc, int HeightSrc)
        {
            Control window = FromHandle(new IntPtr(hWndSrc));
            if (window == null)
                throw ComErrors.InvalidArgument("No window has the handle " + hWndSrc + ".");
            Point origin = Client ? window.PointToScreen(Point.Empty) : window.Parent == null ? window.Location : window.Parent.PointToScreen(window.Location);
            var bitmap = new Bitmap(WidthSrc, HeightSrc);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.CopyFromScreen(origin.X + LeftSrc, origin.Y + TopSrc, 0, 0, bitmap.Size);
            return new StdPicture(bitmap);
        }

        public void PrintPictureToFitPage(ref stdole.StdPicture Pic, ref string sPrinterName)
        {
            Image image = ((StdPicture)Pic).Image;
            using (var printer = new Printer(string.IsNullOrEmpty(sPrinterName) ? "default" : sPrinterName))
            {
                Rectangle area = printer.PrintableArea;
                float scale = Math.Min((float)area.Width / image.Width, (float)area.Height / image.Height);
                var size = new SizeF(image.Width * scale, image.Height * scale);
                printer.Graphics.DrawImage(image, area.X + (area.Width - size.Width) / 2, area.Y + (area.Height - size.Height) / 2, size.Width, size.Height);
                printer.Print();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, new Size(ClientSize.Width, ClientSize.Height - (navigation.Visible ? navigation.Height : 0)), false);
        }

        /// <summary>The values of series index; an error where it holds none.</summary>
        private double[] Values(int index)
        {
            if (index < 0 || index >= series.Count || series[index] == null)
                throw ComErrors.BadIndex("Series", index);
            return series[index];
        }

        /// <summary>The date of each value in turn, from dtBeginDate one time step apart.</summary>
        private IEnumerable<DateTime> Dates()
        {
            DateTime date = beginDate;
            for (int i = 1; ; i++)
            {
                yield return date;
                DateTime next;
                if (months == 0 && years == 0)
                {
                    next = date.AddDays(days);
                    for (int k = 0; k < 7 && ((int)showWeekdays & 1 << ((int)next.DayOfWeek + 6) % 7) == 0; k++)
                        next = next.AddDays(1);
                }
                else
                    next = beginDate.AddYears(years * i).AddMonths(months * i).AddDays(days * i);
                if (next <= date)
                    yield break;
                date = next;
            }
        }

        private void SyncNavigation()
        {
            int width = lAreaEnd - areaBegin;
            navigation.Maximum = Math.Max(0, numberValues - 1);
            navigation.LargeChange = Math.Max(1, width + 1);
            syncing = true;
            navigation.Value = Math.Max(0, Math.Min(areaBegin, navigation.Maximum));
            syncing = false;
            Invalidate();
        }

        /// <summary>The statistics lines of a series: the value of each horizontal line, or for the
        /// regression the line's values at its two ends.</summary>
        private static IEnumerable<double[]> InfoLineValues(double[] values, enumCHStats type, int first, int last)
        {
            double mean = values.Average();
            double sd = Math.Sqrt(values.Sum(v => (v - mean) * (v - mean)) / values.Length);
            switch (type)
            {
                case enumCHStats.VtChStatsMinimum: yield return new[] { values.Min() }; break;
                case enumCHStats.VtChStatsMaximum: yield return new[] { values.Max() }; break;
                case enumCHStats.VtChStatsMean: yield return new[] { mean }; break;
                case enumCHStats.VtChStatsStddev: yield return new[] { mean - sd }; yield return new[] { mean + sd }; break;
                case enumCHStats.VtChStatsRegression:
                    double meanX = (values.Length - 1) / 2.0;
                    double sxx = Enumerable.Range(0, values.Length).Sum(i => (i - meanX) * (i - meanX));
                    double slope = sxx == 0 ? 0 : Enumerable.Range(0, values.Length).Sum(i => (i - meanX) * (values[i] - mean)) / sxx;
                    yield return new[] { mean + slope * (first - meanX), mean + slope * (last - meanX) };
                    break;
            }
        }

        private void Draw(Graphics g, Size size, bool selectedOnly)
        {
            g.Clear(Color.White);
            var plot = new Rectangle(50, 10, size.Width - 60 - (legend ? 120 : 0), size.Height - 40);
            int first = Math.Max(0, areaBegin), last = Math.Min(lAreaEnd, numberValues - 1);
            List<int> drawn = Enumerable.Range(0, series.Count).Where(i => series[i] != null && (!selectedOnly || selected[i])).ToList();
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            var lines = infoLines.Where(l => drawn.Contains(l.Key))
                .SelectMany(l => InfoLineValues(series[l.Key], l.Value, first, last).Select(v => new { l.Key, Values = v })).ToList();
            List<double> all = drawn.SelectMany(i => series[i].Skip(first).Take(last - first + 1)).Concat(lines.SelectMany(l => l.Values)).ToList();
            double lo = all.Count == 0 ? 0 : all.Min(), hi = all.Count == 0 ? 1 : all.Max();
            double pad = hi > lo ? (hi - lo) * 0.05 : 1;
            lo -= pad;
            hi += pad;
            Func<double, float> x = i => plot.Left + (float)((i - first) * plot.Width / Math.Max(1, last - first));
            Func<double, float> y = v => plot.Bottom - (float)((v - lo) * plot.Height / (hi - lo));

            g.DrawRectangle(Pens.Gray, plot);
            g.DrawString(hi.ToString("G4"), Font, Brushes.Black, 2, plot.Top);
            g.DrawString(lo.ToString("G4"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            if (last >= first)
            {
                CultureInfo culture = CultureInfo.GetCultureInfo(german ? "de-DE" : "en-US");
                List<DateTime> dates = timeAxle ? Dates().Take(last + 1).ToList() : null;
                int ticks = Math.Max(1, Math.Min(last - first, plot.Width / 110));
                for (int t = 0; t <= ticks; t++)
                {
                    int i = first + (last - first) * t / ticks;
                    string text = timeAxle ? dates[Math.Min(i, dates.Count - 1)].ToString("d MMM yyyy", culture) : i.ToString(culture);
                    g.DrawLine(Pens.Gray, x(i), plot.Bottom, x(i), plot.Bottom + 4);
                    g.DrawString(text, Font, Brushes.Black, Math.Max(0, x(i) - g.MeasureString(text, Font).Width / 2), plot.Bottom + 6);
                }
            }

            g.SetClip(plot);
            foreach (int s in drawn)
            {
                PointF[] points = Enumerable.Range(first, Math.Max(0, Math.Min(last, series[s].Length - 1) - first + 1))
                    .Select(i => new PointF(x(i), y(series[s][i]))).ToArray();
                using (var pen = new Pen(colors[s % colors.Length], selected[s] ? 3 : 1))
                {
                    if (points.Length > 1)
                        g.DrawLines(pen, points);
                    else if (points.Length == 1)
                        g.FillEllipse(pen.Brush, points[0].X - 2, points[0].Y - 2, 5, 5);
                }
            }
            foreach (var line in lines)
                using (var pen = new Pen(colors[line.Key % colors.Length]) { DashStyle = DashStyle.Dash })
                    g.DrawLine(pen, plot.Left, y(line.Values[0]), plot.Right, y(line.Values[line.Values.Length - 1]));
            g.ResetClip();

            if (legend)
                for (int k = 0; k < drawn.Count; k++)
                {
                    int s = drawn[k], top = plot.Top + k * (Font.Height + 4);
                    using (var brush = new SolidBrush(colors[s % colors.Length]))
                        g.FillRectangle(brush, plot.Right + 10, top + 2, 12, Font.Height - 4);
                    string label;
                    g.DrawString(labels.TryGetValue(s, out label) ? label : "", Font, Brushes.Black, plot.Right + 26, top);
                }
        }
    }
}
