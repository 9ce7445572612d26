/*
 * Runs a Windows Forms window that hosts four ActiveX wrappers. The constructor only places the
 * hosts and subscribes to the map's two events. Calls into the controls wait for OnLoad, because
 * in the AxHost model a control exists only once its host's handle is created. OnLoad then fills
 * the number box, the chart, the map's layers, an animation and the help, and prints some results
 * to the console.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Example
{
    /// <summary>One form with the four controls, each used as a program would use it.</summary>
    public class MainForm : Form
    {
        private readonly AxWelreTia.AxNumberInput number = new AxWelreTia.AxNumberInput();
        private readonly AxGaltaTec.AxGraphInquire chart = new AxGaltaTec.AxGraphInquire();
        private readonly AxGartaTia.AxDXMap map = new AxGartaTia.AxDXMap();
        private readonly AxBriveZa.AxInstantHelp help = new AxBriveZa.AxInstantHelp();

        public MainForm()
        {
            Text = "Four ActiveX controls";
            ClientSize = new Size(620, 660);
            number.SetBounds(10, 10, 120, 24);
            Controls.Add(number);
            // The rows stack with 10-pixel gaps: the chart starts at 44 = 10 + 24 + 10 and the map
            // at 354 = 44 + 300 + 10. The map's bottom, at 650, leaves 10 pixels of the 660-pixel
            // client height.
            chart.SetBounds(10, 44, 600, 300);
            Controls.Add(chart);
            // At x 594, the 16-pixel help ends at 610, lining up with the right edges of the chart
            // and the map.
            help.SetBounds(594, 10, 16, 16);
            Controls.Add(help);
            map.SetBounds(10, 354, 600, 296);
            Controls.Add(map);
            map.NoGoes += (s, e) => Console.WriteLine("DXMap: NoGoes");
            map.MouseClick += (s, e) => Console.WriteLine("DXMap click: button {0}, shift {1}, pixel {2},{3}, field {4},{5}", e.button, e.shift, e.xPixel, e.yPixel, e.xField, e.yField);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            number.lMinValue = 1;
            number.lMaxValue = 10;
            number.lScrollingDifference = 2;
            number.lValue = 4;
            Console.WriteLine("NumberInput value: " + number.lValue);

            chart.dtBeginDate = new DateTime(2026, 1, 5);
            int days = 7, months = 0, years = 0;
            chart.TimeStep(ref days, ref months, ref years);
            string[] names = { "North", "South", "East" };
            for (int i = 0; i < names.Length; i++)
            {
                // SetSeries takes its index by reference, so the loop counter is copied first to
                // keep the callee from changing i.
                int index = i;
                // Each series has ten values shifted by i, boxed as object for the ref parameter;
                // East (i = 2) gets 5, 5, 6, 5, 6, 10, 7, 7, 7, 8.
                object values = new double[] { 3 + i, 5, 4 + i, 7 - i, 6, 8 + i, 5 + i, 9 - i, 7, 10 - i };
                bool select = i != 1;
                chart.SetSeries(ref index, ref values, ref select);
                chart.SetLegendLabel(ref index, ref names[i]);
            }
            int first = 0;
            GaltaTec.enumCHStats mean = GaltaTec.enumCHStats.VtChStatsMean;
            bool show = true;
            chart.DetermineInfoLine(ref first, ref mean, ref show);
            chart.bLegend = true;
            chart.bTimeAxle = true;
            Console.WriteLine("GraphInquire selected series: " + string.Join(", ", (bool[])chart.abGetSelectedSeries()));

            // The 580 x 280 map fits inside its 600 x 296 host, and the field of 20 matches the 20
            // x 20 house picture drawn below.
            int width = 580, height = 280, pictures = 4, hwnd = Handle.ToInt32(), field = 20;
            bool foreground = true;
            byte navRed = 0, navGreen = 0, navBlue = 0, restRed = 200, restGreen = 200, restBlue = 200, initRed = 170, initGreen = 210, initBlue = 150;
            map.Generate(ref width, ref height, ref pictures, ref hwnd, ref field, ref foreground, ref navRed, ref navGreen, ref navBlue, ref restRed, ref restGreen, ref restBlue, ref initRed, ref initGreen, ref initBlue);
            // Magenta (255, 0, 255) is the colour the house bitmap is cleared to below.
            byte red = 255, green = 0, blue = 255;
            map.rgbTransparencyDirect(ref red, ref green, ref blue);
            map.bRaster = true;
            map.bRepaint = true;
            map.lNavBarPixelWidth = 8;

            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "example-house.png");
            using (var house = new Bitmap(20, 20))
            using (Graphics g = Graphics.FromImage(house))
            {
                g.Clear(Color.Magenta);
                g.FillRectangle(Brushes.Firebrick, 3, 9, 14, 10);
                g.FillPolygon(Brushes.SaddleBrown, new[] { new Point(1, 10), new Point(10, 1), new Point(19, 10) });
                house.Save(file);
            }
            // The same noSize variable goes by reference for both lX and lY, so both get 0, the
            // declared default.
            int noSize = 0, key = map.lPictureFileLoad(ref file, ref noSize, ref noSize);
            int x = 2, y = 3, background = 0;
            bool onForeground = false, inPixels = false;
            map.Blit(ref x, ref y, ref key, ref onForeground, ref inPixels);
            // ToOle packs Navy (0, 0, 128) as 128 << 16 = 8388608; background is key 0, the target
            // of the colour, width, font and text calls.
            int lineColor = ColorTranslator.ToOle(Color.Navy), lineWidth = 3, x1 = 60, y1 = 200, x2 = 400, y2 = 120;
            map.SetForeColor(ref lineColor, ref background);
            map.SetDrawWidth(ref lineWidth, ref background);
            map.DrawLine(ref x1, ref y1, ref x2, ref y2, ref background);
            string text = "DXMap";
            int textX = 420, textY = 20;
            map.fnFont = new Font(FontFamily.GenericSansSerif, 16);
            map.fnFontAssign(ref background);
            map.DrawText(ref textX, ref textY, ref text, ref background);
            int delay = 500, step = 4;
            object[] path = { 2, 10, 12, 10, 12, 6 };
            map.lInterval = 40;
            map.AnimationGo(ref delay, ref step, ref key, ref key, ref inPixels, ref path);

            int window = Handle.ToInt32(), texts = 2, positions = 2;
            help.Generate(ref window, ref texts, ref positions);
            help.set_sText(0, "Pick a number from 1 to 10");
            help.set_sText(1, "The chart below shows three series");
            int number0 = 0, number1 = 1;
            double left = 160, right = 360, top = 22;
            help.Point(ref number0, ref left, ref top);
            help.Point(ref number1, ref right, ref top);
            help.dRadius = 16;
        }

        /// <summary>
        /// The thread runs in a single-threaded apartment, which Windows Forms requires for hosting
        /// ActiveX controls.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
