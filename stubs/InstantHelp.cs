// Stand-in for the native InstantHelp control (CLSID f753eb59-112a-42bb-9b22-a35e8573def9): it
// watches the mouse over another window of the program and shows a help text beside a point of
// that window while the mouse is near it.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BriveZa;

namespace Stubs
{
    public class InstantHelp : Control, _InstantHelp
    {
        private readonly Label help = new Label { AutoSize = true, BorderStyle = BorderStyle.FixedSingle, Visible = false, Font = new Font(DefaultFont.FontFamily, 8), ForeColor = Color.Black, BackColor = Color.LightYellow };
        private Control window;
        private string[] texts = new string[0];
        private PointF[] positions = new PointF[0];
        private int[] assignments = new int[0];
        private double radius = 10;

        // Roslyn reads the interface's gap as no member at all, but Mono wants it implemented:
        // a public virtual method of its name fills the slot.
        public virtual void _VtblGap7_482() { }

        public int lFontSize { get { return (int)help.Font.SizeInPoints; } set { help.Font = new Font(DefaultFont.FontFamily, value); } }

        public int lFontForeColor { get { return ColorTranslator.ToOle(help.ForeColor); } set { help.ForeColor = ColorTranslator.FromOle(value); } }

        public int lFontBackColor { get { return ColorTranslator.ToOle(help.BackColor); } set { help.BackColor = ColorTranslator.FromOle(value); } }

        public int lNumberPositions { get { return positions.Length; } }

        public double dRadius { get { return radius; } set { radius = value; } }

        public void Generate(ref int lHWnd, ref int lNumberStrings, ref int lNumberPositions)
        {
            SubclassingOff();
            int strings = lNumberStrings;
            texts = Enumerable.Repeat("", strings).ToArray();
            positions = new PointF[lNumberPositions];
            assignments = Enumerable.Range(0, lNumberPositions).Select(i => i < strings ? i : 0).ToArray();
            window = FromHandle(new IntPtr(lHWnd));
            if (window == null)
                throw ComErrors.InvalidArgument("No window of this program has the handle " + lHWnd + ".");
            window.MouseMove += Watch;
            window.MouseLeave += HideHelp;
            window.Controls.Add(help);
        }

        public void SubclassingOff()
        {
            if (window == null)
                return;
            window.MouseMove -= Watch;
            window.MouseLeave -= HideHelp;
            window.Controls.Remove(help);
            help.Visible = false;
            window = null;
        }

        public string get_sText(int lIndex) { return texts[Index(lIndex, texts.Length)]; }

        public void set_sText(int lIndex, string sText) { texts[Index(lIndex, texts.Length)] = sText; }

        public int get_lAssignment(int lPositionIndex) { return assignments[Index(lPositionIndex, positions.Length)]; }

        public void set_lAssignment(int lPositionIndex, int lAssignment) { assignments[Index(lPositionIndex, positions.Length)] = Index(lAssignment, texts.Length); }

        public void Point(ref int lIndex, ref double dX, ref double dY) { positions[Index(lIndex, positions.Length)] = new PointF((float)dX, (float)dY); }

        public double get_dPositionX(ref int lIndex) { return positions[Index(lIndex, positions.Length)].X; }

        public double get_dPositionY(ref int lIndex) { return positions[Index(lIndex, positions.Length)].Y; }

        private static int Index(int index, int count)
        {
            if (index < 0 || index >= count)
                throw ComErrors.BadIndex("Index", index);
            return index;
        }

        /// <summary>Shows the text of the position nearest the mouse, if it lies within the radius.</summary>
        private void Watch(object sender, MouseEventArgs e)
        {
            Func<int, double> distance = i => Math.Sqrt(Math.Pow(positions[i].X - e.X, 2) + Math.Pow(positions[i].Y - e.Y, 2));
            int near = Enumerable.Range(0, positions.Length).Where(i => distance(i) <= radius).OrderBy(distance).DefaultIfEmpty(-1).First();
            if (near < 0 || texts.Length == 0)
            {
                HideHelp(sender, e);
                return;
            }
            // Beside the position and out of the radius, so that the text never lies under the mouse.
            int offset = (int)Math.Ceiling(radius) + 2;
            help.Text = texts[assignments[near]];
            help.Location = new System.Drawing.Point((int)positions[near].X + offset, (int)positions[near].Y + offset);
            help.Visible = true;
            help.BringToFront();
        }

        private void HideHelp(object sender, EventArgs e)
        {
            help.Visible = false;
        }
    }
}
