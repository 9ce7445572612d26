// Stand-ins for OLE's StdPicture and StdFont objects: there is no COM here, so these wrap a
// System.Drawing image or font; the host stand-in's conversions read and make them.
using System;
using System.Drawing;

namespace Stubs
{
    public class StdPicture : stdole.StdPicture
    {
        public StdPicture(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }

        // OLE gives a picture's size in HIMETRIC units (hundredths of a millimetre).
        public int Width { get { return (int)(Image.Width * 2540 / Image.HorizontalResolution); } }

        public int Height { get { return (int)(Image.Height * 2540 / Image.VerticalResolution); } }

        public short Type { get { return 1; } }

        /// <summary>
        /// Reading Handle or hPal, or calling Render, throws in this stub, unlike OLE's StdPicture,
        /// which works with the picture's GDI handle and palette.
        /// </summary>
        public int Handle { get { throw new NotSupportedException("No GDI handle here."); } }

        public int hPal { get { throw new NotSupportedException("No palette here."); } set { throw new NotSupportedException("No palette here."); } }

        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
        {
            throw new NotSupportedException("No device context here.");
        }
    }

    public class StdFont : stdole.StdFont
    {
        public StdFont(Font font)
        {
            Font = font;
        }

        public Font Font { get; private set; }

        public event stdole.FontEvents_FontChangedEventHandler FontChanged;

        public string Name { get { return Font.Name; } set { Change("Name", new Font(value, Font.Size, Font.Style)); } }

        public decimal Size { get { return (decimal)Font.SizeInPoints; } set { Change("Size", new Font(Font.FontFamily, (float)value, Font.Style)); } }

        public bool Bold { get { return Font.Bold; } set { Style("Bold", FontStyle.Bold, value); } }

        public bool Italic { get { return Font.Italic; } set { Style("Italic", FontStyle.Italic, value); } }

        public bool Underline { get { return Font.Underline; } set { Style("Underline", FontStyle.Underline, value); } }

        public bool Strikethrough { get { return Font.Strikeout; } set { Style("Strikethrough", FontStyle.Strikeout, value); } }

        /// <summary>
        /// Any weight becomes 400 or 700 in this stub, unlike OLE's StdFont, which keeps the weight
        /// it is given.
        /// </summary>
        public short Weight { get { return (short)(Font.Bold ? 700 : 400); } set { Style("Weight", FontStyle.Bold, value >= 550); } }

        public short Charset { get { return Font.GdiCharSet; } set { Change("Charset", new Font(Font.FontFamily, Font.Size, Font.Style, Font.Unit, (byte)value)); } }

        private void Style(string property, FontStyle style, bool on)
        {
            Change(property, new Font(Font, on ? Font.Style | style : Font.Style & ~style));
        }

        private void Change(string property, Font font)
        {
            Font = font;
            if (FontChanged != null)
                FontChanged(property);
        }
    }
}
