/*
 * Tests an ActiveX help control that shows a text beside a point of a watched panel while the
 * mouse is near that point. Each test hosts the control, gives it the panel's handle through
 * Generate, then sets texts and positions. It then moves the real X pointer with Hosting.Mouse and
 * reads one screen pixel beside a position. The pixel's colour tells whether the text's background
 * is drawn there or the bare panel shows through. xUnit builds a new instance for each test, so
 * every test gets a fresh help and panel.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxBriveZa;
using Xunit;

namespace Tests
{
    public class InstantHelpTests
    {
        /// <summary>
        /// Ground is the panel's colour and Back a clearly different text background, so one pixel
        /// tells which of the two is on screen.
        /// </summary>
        private static readonly Color Ground = Color.FromArgb(90, 90, 90), Back = Color.FromArgb(255, 255, 0);
        private readonly AxInstantHelp help = new AxInstantHelp();
        /// <summary>
        /// The panel spans 300 by 200 from the form's corner, and every position the tests place
        /// lies inside it.
        /// </summary>
        private readonly Panel window = new Panel { Bounds = new Rectangle(0, 0, 300, 200), BackColor = Ground };

        /// <summary>Hosts the help beside the panel it watches, with two texts and two positions.</summary>
        private Form Hosted(int texts = 2)
        {
            Form form = Hosting.Host(help);
            form.Controls.Add(window);
            window.BringToFront();
            // Generate takes its arguments by reference, so they must be held in variables; every
            // hosted help gets exactly two positions.
            int hwnd = window.Handle.ToInt32(), positions = 2;
            help.Generate(ref hwnd, ref texts, ref positions);
            return form;
        }

        private void Place(int index, double x, double y)
        {
            help.Point(ref index, ref x, ref y);
        }

        /// <summary>The colour beside position (x, y), where its text shows, after the mouse moved to (mouseX, mouseY).</summary>
        private int Beside(int mouseX, int mouseY, int x, int y, int right = 4)
        {
            Hosting.Mouse(window, mouseX, mouseY);
            // The sample lies radius plus 2 pixels down and right of the position, moved right by
            // right and down by 3 more. With radius 10 and position (50, 40), that is pixel (66,
            // 55).
            int offset = (int)help.dRadius + 2;
            return Hosting.Shot(window).GetPixel(x + offset + right, y + offset + 3).ToArgb();
        }

        [Fact]
        public void GenerateMakesEmptyTextsAndPositionsAndReplacesTheOldSet()
        {
            using (Hosted(texts: 1))
            {
                // Both positions start assigned to text 0 with empty text and coordinate 0, and
                // with one text, text index 1 is out of range.
                int last = 1;
                Assert.Equal(2, help.lNumberPositions);
                Assert.Equal(new[] { 0, 0 }, new[] { help.get_lAssignment(0), help.get_lAssignment(1) });
                Assert.Equal("", help.get_sText(0));
                Assert.Equal(0.0, help.get_dPositionX(ref last));
                Assert.Throws<COMException>(() => help.get_sText(1));

                // Regenerating on another window resets the counts. For positions 1 to 3, the test
                // expects assignments 1, 2 and 0, cycling through the three texts.
                int hwnd = help.Handle.ToInt32(), texts = 3, positions = 4;
                help.Generate(ref hwnd, ref texts, ref positions);
                Assert.Equal(4, help.lNumberPositions);
                Assert.Equal(new[] { 1, 2, 0 }, new[] { help.get_lAssignment(1), help.get_lAssignment(2), help.get_lAssignment(3) });
                help.set_sText(0, "Old window");
                // After regenerating on another window, the first panel no longer shows a text
                // even with the mouse at its corner.
                Assert.Equal(Ground.ToArgb(), Beside(2, 2, 0, 0));
            }
        }

        [Fact]
        public void TextsAndAssignmentsAreKeptWithinTheCounts()
        {
            using (Hosted())
            {
                help.set_sText(1, "Save");
                help.set_lAssignment(0, 1);
                Assert.Equal("Save", help.get_sText(1));
                Assert.Equal(1, help.get_lAssignment(0));
                // With two texts and two positions, assignment 2, position 2 and text index -1 all
                // lie outside the counts.
                Assert.Throws<COMException>(() => help.set_lAssignment(0, 2));
                Assert.Throws<COMException>(() => help.set_lAssignment(2, 0));
                Assert.Throws<COMException>(() => help.set_sText(-1, "No"));
            }
        }

        [Fact]
        public void PositionsArePlacedAndReadBack()
        {
            using (Hosted())
            {
                int index = 1, outside = 2;
                Place(1, 40.5, 30);
                Assert.Equal(40.5, help.get_dPositionX(ref index));
                Assert.Equal(30.0, help.get_dPositionY(ref index));
                // Index 2 equals the position count, one past the last valid index.
                Assert.Throws<COMException>(() => Place(outside, 1, 1));
            }
        }

        [Fact]
        public void TheTextShowsWhileTheMouseIsWithinTheRadius()
        {
            using (Hosted())
            {
                // Defaults: font size 8, black text, and a light yellow background given as an OLE
                // colour.
                Assert.Equal(new[] { 8, 0, ColorTranslator.ToOle(Color.LightYellow) }, new[] { help.lFontSize, help.lFontForeColor, help.lFontBackColor });
                Assert.Equal(10.0, help.dRadius);
                help.set_sText(0, "Alpha");
                help.set_sText(1, "Beta");
                Place(0, 50, 40);
                Place(1, 150, 40);
                // The mouse at (55, 45) is about 7.1 pixels from (50, 40), inside the default
                // radius of 10.
                Assert.Equal(Color.LightYellow.ToArgb(), Beside(55, 45, 50, 40));

                help.lFontBackColor = ColorTranslator.ToOle(Back);
                help.dRadius = 15;
                // With radius 15, (60, 50) lies about 14.1 away and shows the text, while (50, 57)
                // lies 17 away and does not.
                Assert.Equal(Back.ToArgb(), Beside(60, 50, 50, 40));
                Assert.Equal(Ground.ToArgb(), Beside(50, 57, 50, 40));
                // The second position at (150, 40) answers in the same way: the text shows from
                // about 7.1 away but not from far off.
                Assert.Equal(Back.ToArgb(), Beside(145, 35, 150, 40));
                Assert.Equal(Ground.ToArgb(), Beside(100, 120, 150, 40));

                help.lFontSize = 8;
                // At 70 pixels to the right, text in size 8 does not reach the sample, while text
                // in size 24 does.
                Assert.Equal(Ground.ToArgb(), Beside(50, 40, 50, 40, right: 70));
                help.lFontSize = 24;
                Assert.Equal(Back.ToArgb(), Beside(51, 40, 50, 40, right: 70));
            }
        }

        [Fact]
        public void AfterSubclassingOffNoTextShows()
        {
            using (Hosted())
            {
                help.set_sText(0, "Alpha");
                Place(0, 50, 40);
                // After SubclassingOff, the mouse standing right on a position brings up no text.
                help.SubclassingOff();
                Assert.Equal(Ground.ToArgb(), Beside(50, 40, 50, 40));
            }
        }
    }
}
