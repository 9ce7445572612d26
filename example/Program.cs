using System;
using System.Drawing;
using System.Windows.Forms;

namespace Example
{
    /// <summary>One form with the four controls, each used as a program would use it.</summary>
    public class MainForm : Form
    {
        private readonly AxWelreTia.AxNumberInput number = new AxWelreTia.AxNumberInput();

        public MainForm()
        {
            Text = "Four ActiveX controls";
            ClientSize = new Size(900, 640);
            number.SetBounds(10, 10, 120, 24);
            Controls.Add(number);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            number.lMinValue = 1;
            number.lMaxValue = 10;
            number.lScrollingDifference = 2;
            number.lValue = 4;
            Console.WriteLine("NumberInput value: " + number.lValue);
        }

        [STAThread]
        public static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
