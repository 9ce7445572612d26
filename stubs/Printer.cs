// Stand-in for a printer, a device that these machines lack: a page printed here is an A4 page
// at 100 dots an inch, written as a PNG named after the printer into the temp folder.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Stubs
{
    public sealed class Printer : IDisposable
    {
        private readonly string name;
        private readonly Bitmap page = new Bitmap(827, 1169);

        public Printer(string name)
        {
            this.name = name;
            page.SetResolution(100, 100);
            Graphics = Graphics.FromImage(page);
            Graphics.Clear(Color.White);
        }

        public Graphics Graphics { get; private set; }

        /// <summary>The page less a quarter-inch margin on every side.</summary>
        public Rectangle PrintableArea
        {
            get { return new Rectangle(25, 25, page.Width - 50, page.Height - 50); }
        }

        /// <summary>Ends the page and returns the file it went to.</summary>
        public string Print()
        {
            Graphics.Flush();
            string path = Path.Combine(Path.GetTempPath(), string.Join("_", name.Split(Path.GetInvalidFileNameChars())) + ".png");
            page.Save(path, ImageFormat.Png);
            return path;
        }

        public void Dispose()
        {
            Graphics.Dispose();
            page.Dispose();
        }
    }
}
