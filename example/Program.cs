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

        public MainForm()
        {
            Text = "Four ActiveX controls";
            ClientSize = new Size(900, 640);
            number.SetBounds(10, 10, 120, 24);
            Controls.Add(number);
            chart.SetBounds(10, 44, 600, 300);
            Controls.Add(chart);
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
                int index = i;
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
        }

        [STAThread]
        public static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
