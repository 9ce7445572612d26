using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Hosting
    {
        /// <summary>Shows control on a form of its own, so that its handle and its ActiveX control exist.</summary>
        public static Form Host(Control control)
        {
            var form = new Form { Width = 500, Height = 400 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>What the screen shows of control's client area.</summary>
        public static Bitmap Shot(Control control)
        {
            control.Refresh();
            Application.DoEvents();
            var shot = new Bitmap(control.ClientSize.Width, control.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(shot))
                g.CopyFromScreen(control.PointToScreen(Point.Empty), Point.Empty, shot.Size);
            return shot;
        }

        /// <summary>Moves the X pointer to (x, y) of control and, with button 1 to 3, clicks there, as a user would.</summary>
        public static void Mouse(Control control, int x, int y, uint button = 0)
        {
            Pump(100);
            Point at = control.PointToScreen(new Point(x, y));
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            // From a pixel beside, so that the pointer moves even if it stood there already.
            XTestFakeMotionEvent(display, -1, at.X + 1, at.Y + 1, 0);
            XTestFakeMotionEvent(display, -1, at.X, at.Y, 0);
            if (button != 0)
            {
                XTestFakeButtonEvent(display, button, true, 0);
                XTestFakeButtonEvent(display, button, false, 0);
            }
            XCloseDisplay(display);
            Pump(300);
        }

        public static void Pump(int milliseconds)
        {
            for (int end = Environment.TickCount + milliseconds; Environment.TickCount - end < 0; System.Threading.Thread.Sleep(5))
                Application.DoEvents();
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool isPress, ulong delay);
    }
}
