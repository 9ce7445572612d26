// Stand-in for the native DXMap control (CLSID b3c6fcff-a6bb-4631-af5d-8dfdcab35152): a picture
// map drawn with GDI+ on a background layer and a transparent foreground layer, with pictures,
// drawing, animations along paths, and its NoGoes and MouseClick events.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using GartaTia;

namespace Stubs
{
    public class DXMap : Control, _DXMap
    {
        private sealed class Picture
        {
            public Bitmap Image;
            public int[] Frames;
            public int Time;
            public Color ForeColor = Color.Black;
            public int DrawWidth = 1;
            public Font Font = DefaultFont;
        }

        private sealed class Animation
        {
            public int Key, KeyGo, Step, Start, Point;
            public PointF Position;
            public Point[] Path;
        }

        private readonly Dictionary<int, Picture> pictures = new Dictionary<int, Picture>();
        private readonly List<Animation> goes = new List<Animation>();
        private readonly List<Animation> standing = new List<Animation>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private Bitmap background, foreground, shownBackground, shownForeground;
        private int pictureNumber, field = 1, hwParent, speed = 100, posX, posY, sizePerCent = 100, navBarWidth, transparency;
        private Color navBarColor, restColor, initColor;
        private bool simultaneousGo, raster, fit, repaint;
        private enumModus modus = enumModus.DXKBackAndForeground;
        private stdole.StdFont font = new StdFont(DefaultFont);

        public DXMap()
        {
            DoubleBuffered = true;
            timer.Tick += (s, e) => Tick();
        }

        public int lGoes { get { return goes.Count; } }

        public bool bSimultaneousGo { get { return simultaneousGo; } set { simultaneousGo = value; } }

        public bool bRaster { get { return raster; } set { raster = value; Invalidate(); } }

        public enumModus lModus { get { return modus; } set { modus = value; Invalidate(); } }

        public int lInterval { get { return timer.Interval; } set { timer.Interval = value; } }

        public int lSpeed { get { return speed; } set { speed = value; } }

        public int lPosX { get { return posX; } set { posX = value; Invalidate(); } }

        public int lPosY { get { return posY; } set { posY = value; Invalidate(); } }

        public bool bFit { get { return fit; } set { fit = value; Invalidate(); } }

        public int lSizePerCent { get { return sizePerCent; } set { sizePerCent = value; Invalidate(); } }

        public int lNavBarPixelWidth { get { return navBarWidth; } set { navBarWidth = value; Invalidate(); } }

        public stdole.StdFont fnFont { get { return font; } set { font = value; } }

        public int rgbTransparency { get { return transparency; } set { transparency = value; } }

        public bool bRepaint { get { return repaint; } set { repaint = value; } }

        public void Generate(ref int lXPixel, ref int lYPixel, ref int lPictureNumber, ref int hwParent, ref int lMap, ref bool bForeground, ref byte NavBarRed, ref byte NavBarGreen, ref byte NavBarBlue, ref byte RestRed, ref byte RestGreen, ref byte RestBlue, ref byte InitRed, ref byte InitGreen, ref byte InitBlue)
        {
            this.hwParent = hwParent;
            pictureNumber = lPictureNumber;
            field = lMap > 0 ? lMap : 1;
            navBarColor = Color.FromArgb(NavBarRed, NavBarGreen, NavBarBlue);
            restColor = Color.FromArgb(RestRed, RestGreen, RestBlue);
            initColor = Color.FromArgb(InitRed, InitGreen, InitBlue);
            background = new Bitmap(lXPixel, lYPixel);
            using (Graphics g = Graphics.FromImage(background))
                g.Clear(initColor);
            foreground = bForeground ? new Bitmap(lXPixel, lYPixel) : null;
            pictures.Clear();
            pictures[0] = new Picture { Image = background };
            goes.Clear();
            standing.Clear();
            Show(enumModus.DXKBackAndForeground);
        }

        public int GetlRGBNavBarColor() { Map(); return ColorTranslator.ToOle(navBarColor); }

        public int GetlRGBRestColor() { Map(); return ColorTranslator.ToOle(restColor); }

        public int GetlRGBInitColor() { Map(); return ColorTranslator.ToOle(initColor); }

        public int lPictureFileLoad(ref string sFilename, ref int lX, ref int lY)
        {
            int key = FreeKey();
            using (Image image = Image.FromFile(sFilename))
            {
                // Scaled pixel by pixel, so that no blend hides the transparency colour.
                var picture = new Bitmap(lX != 0 ? lX : image.Width, lY != 0 ? lY : image.Height);
                using (Graphics g = Graphics.FromImage(picture))
                {
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.PixelOffsetMode = PixelOffsetMode.Half;
                    g.DrawImage(image, 0, 0, picture.Width, picture.Height);
                }
                pictures[key] = new Picture { Image = picture };
            }
            return key;
        }

        public int lPictureCompose(ref int lTime, ref object[] vData)
        {
            int[] frames = vData.Select(Convert.ToInt32).ToArray();
            foreach (int frame in frames)
                Frame(frame);
            int key = FreeKey();
            pictures[key] = new Picture { Frames = frames, Time = Math.Max(1, lTime) };
            return key;
        }

        public void PictureCombiDelete(ref int lKey)
        {
            if (lKey == 0 || !pictures.Remove(lKey))
                throw ComErrors.BadIndex("Picture key", lKey);
        }

        public void rgbTransparencyDirect(ref byte vRed, ref byte vGreen, ref byte vBlue)
        {
            transparency = ColorTranslator.ToOle(Color.FromArgb(vRed, vGreen, vBlue));
        }

        public void Blit(ref int lX, ref int lY, ref int lKey, ref bool bForeground, ref bool bPixel)
        {
            Bitmap frame = Frame(lKey);
            using (Graphics g = Graphics.FromImage(Layer(bForeground)))
                DrawPicture(g, frame, bPixel ? lX : lX * field, bPixel ? lY : lY * field);
            Changed();
        }

        public void SetForeColor(ref int rgb, ref int lKey) { Drawable(lKey).ForeColor = ColorTranslator.FromOle(rgb); }

        public void SetDrawWidth(ref int lWidth, ref int lKey) { Drawable(lKey).DrawWidth = lWidth; }

        public void fnFontAssign(ref int lKey) { Drawable(lKey).Font = ((StdFont)font).Font; }

        public void DrawLine(ref int lX1, ref int lY1, ref int lX2, ref int lY2, ref int lKey)
        {
            Picture picture = Drawable(lKey);
            using (Graphics g = Graphics.FromImage(picture.Image))
            using (var pen = new Pen(picture.ForeColor, picture.DrawWidth))
                g.DrawLine(pen, lX1, lY1, lX2, lY2);
            Changed();
        }

        public void DrawText(ref int lX, ref int lY, ref string sText, ref int lKey)
        {
            Picture picture = Drawable(lKey);
            using (Graphics g = Graphics.FromImage(picture.Image))
            using (var brush = new SolidBrush(picture.ForeColor))
                g.DrawString(sText, picture.Font, brush, lX, lY);
            Changed();
        }

        public void Refresh(ref enumModus lParam)
        {
            Map();
            Show(lParam);
        }

        public void ForegroundDelete(int X1, int Y1, int X2, int Y2, bool bmPixel)
        {
            int unit = bmPixel ? 1 : field;
            var from = new Point(X1 * unit, Y1 * unit);
            var to = X2 == -1 || Y2 == -1 ? from : new Point(X2 * unit, Y2 * unit);
            using (Graphics g = Graphics.FromImage(Layer(true)))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.FillRectangle(Brushes.Transparent, Math.Min(from.X, to.X), Math.Min(from.Y, to.Y), Math.Abs(to.X - from.X) + unit, Math.Abs(to.Y - from.Y) + unit);
            }
            Changed();
        }

        public void AnimationGo(ref int lTimePosition, ref int lStep, ref int lKeyGo, ref int lKey, ref bool bPixel, ref object[] vData)
        {
            Frame(lKeyGo);
            Frame(lKey);
            int unit = bPixel ? 1 : field;
            int[] data = vData.Select(Convert.ToInt32).ToArray();
            Point[] path = Enumerable.Range(0, data.Length / 2).Select(i => new Point(data[2 * i] * unit, data[2 * i + 1] * unit)).ToArray();
            if (path.Length == 0)
                throw ComErrors.InvalidArgument("A go needs at least one point.");
            goes.Add(new Animation { Key = lKey, KeyGo = lKeyGo, Step = lStep, Start = Environment.TickCount + lTimePosition, Path = path, Position = path[0] });
            timer.Start();
        }

        public void AnimationMove(ref int lX1, ref int lY1, ref int lX2, ref int lY2, ref bool bForeground, ref bool bPixel)
        {
            int unit = bPixel ? 1 : field;
            StandingAt(lX1 * unit, lY1 * unit, bForeground).Position = new PointF(lX2 * unit, lY2 * unit);
            Invalidate();
        }

        public void AnimationDelete(ref int lX, ref int lY, ref bool bForeground, ref bool bPixel)
        {
            int unit = bPixel ? 1 : field;
            standing.Remove(StandingAt(lX * unit, lY * unit, bForeground));
            Invalidate();
        }

        public void DrawExistingAnimations(ref enumModus0123 lMode)
        {
            Map();
            enumModus0123 mode = lMode;
            foreach (Animation animation in standing)
                foreach (bool layer in new[] { false, true }.Where(f => (mode & (f ? enumModus0123.DXKOnForeground : enumModus0123.DXKOnBackground)) != 0))
                    using (Graphics g = Graphics.FromImage(Layer(layer)))
                        DrawPicture(g, Frame(animation.Key), (int)animation.Position.X, (int)animation.Position.Y);
            Changed();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(restColor);
            if (background == null)
                return;
            PointF origin;
            float scale = View(out origin);
            var state = g.Save();
            g.TranslateTransform(origin.X, origin.Y);
            g.ScaleTransform(scale, scale);
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            if (modus != enumModus.DXKForeground)
                g.DrawImage(shownBackground, 0, 0, background.Width, background.Height);
            if (modus != enumModus.DXKBackground && shownForeground != null)
                g.DrawImage(shownForeground, 0, 0, background.Width, background.Height);
            foreach (Animation animation in standing)
                DrawPicture(g, Frame(animation.Key), (int)animation.Position.X, (int)animation.Position.Y);
            foreach (Animation go in goes)
                DrawPicture(g, Frame(go.KeyGo), (int)go.Position.X, (int)go.Position.Y);
            g.Restore(state);
            if (raster)
                using (var pen = new Pen(Color.Gray))
                {
                    for (int x = 0; x <= background.Width; x += field)
                        g.DrawLine(pen, origin.X + x * scale, origin.Y, origin.X + x * scale, origin.Y + background.Height * scale);
                    for (int y = 0; y <= background.Height; y += field)
                        g.DrawLine(pen, origin.X, origin.Y + y * scale, origin.X + background.Width * scale, origin.Y + y * scale);
                }
            if (navBarWidth > 0)
            {
                var bar = new Rectangle(ClientSize.Width - navBarWidth, 0, navBarWidth, ClientSize.Height);
                using (var brush = new SolidBrush(navBarColor))
                    g.FillRectangle(brush, bar);
                float top = -origin.Y / scale / background.Height, height = ClientSize.Height / scale / background.Height;
                using (var pen = new Pen(restColor))
                    g.DrawRectangle(pen, bar.X + 1, bar.Height * Math.Max(0, top), bar.Width - 3, bar.Height * Math.Min(1 - Math.Max(0, top), height) - 1);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (background == null || e.X >= ClientSize.Width - navBarWidth)
                return;
            PointF origin;
            float scale = View(out origin);
            int x = (int)Math.Floor((e.X - origin.X) / scale), y = (int)Math.Floor((e.Y - origin.Y) / scale);
            if (x < 0 || y < 0 || x >= background.Width || y >= background.Height)
                return;
            int button = e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : e.Button == MouseButtons.Middle ? 4 : 0;
            Keys keys = ModifierKeys;
            int shift = ((keys & Keys.Shift) != 0 ? 1 : 0) | ((keys & Keys.Control) != 0 ? 2 : 0) | ((keys & Keys.Alt) != 0 ? 4 : 0);
            foreach (__DXMap sink in AxHost.ConnectionPointCookie.Sinks<__DXMap>(this))
                sink.MouseClick(button, shift, x, y, x / field, y / field);
        }

        /// <summary>Moves each go that may move by its step; one that reaches its last point stands there.</summary>
        private void Tick()
        {
            int now = Environment.TickCount;
            foreach (Animation go in goes.Take(simultaneousGo ? goes.Count : 1).Where(g => now - g.Start >= 0).ToList())
            {
                float left = go.Step * speed / 100f;
                while (left > 0 && go.Point < go.Path.Length - 1)
                {
                    Point next = go.Path[go.Point + 1];
                    float dx = next.X - go.Position.X, dy = next.Y - go.Position.Y, distance = (float)Math.Sqrt(dx * dx + dy * dy);
                    if (distance <= left)
                    {
                        go.Position = next;
                        go.Point++;
                        left -= distance;
                    }
                    else
                    {
                        go.Position = new PointF(go.Position.X + dx * left / distance, go.Position.Y + dy * left / distance);
                        left = 0;
                    }
                }
                if (go.Point == go.Path.Length - 1)
                {
                    goes.Remove(go);
                    standing.Add(go);
                }
            }
            Invalidate();
            if (goes.Count == 0)
            {
                timer.Stop();
                foreach (__DXMap sink in AxHost.ConnectionPointCookie.Sinks<__DXMap>(this))
                    sink.NoGoes();
            }
        }

        /// <summary>The scale of the view, and where the map's top left lies on the window.</summary>
        private float View(out PointF origin)
        {
            if (fit)
            {
                origin = PointF.Empty;
                return Math.Min((float)(ClientSize.Width - navBarWidth) / background.Width, (float)ClientSize.Height / background.Height);
            }
            float scale = sizePerCent / 100f;
            origin = new PointF(-posX * scale, -posY * scale);
            return scale;
        }

        private void Map()
        {
            if (background == null)
                throw new System.Runtime.InteropServices.COMException("Generate the map first.", unchecked((int)0x8000FFFF)); // E_UNEXPECTED
        }

        private Bitmap Layer(bool onForeground)
        {
            Map();
            if (onForeground && foreground == null)
                throw ComErrors.InvalidArgument("The map was generated without a foreground.");
            return onForeground ? foreground : background;
        }

        private Picture Key(int key)
        {
            Map();
            Picture picture;
            if (!pictures.TryGetValue(key, out picture))
                throw ComErrors.BadIndex("Picture key", key);
            return picture;
        }

        /// <summary>A picture that can be drawn into: key 0 is the background.</summary>
        private Picture Drawable(int key)
        {
            Picture picture = Key(key);
            if (picture.Image == null)
                throw ComErrors.InvalidArgument("Key " + key + " is a combination, not a picture.");
            return picture;
        }

        /// <summary>The image that key shows now: a picture, or the current one of a combination.</summary>
        private Bitmap Frame(int key)
        {
            Picture picture = Key(key);
            return picture.Image ?? Frame(picture.Frames[(int)((uint)Environment.TickCount / picture.Time % picture.Frames.Length)]);
        }

        private int FreeKey()
        {
            Map();
            for (int key = 1; key <= pictureNumber; key++)
                if (!pictures.ContainsKey(key))
                    return key;
            throw ComErrors.InvalidArgument("The map holds no more than " + pictureNumber + " pictures.");
        }

        private Animation StandingAt(int x, int y, bool onForeground)
        {
            // The standing animations that the goes leave stand on the background.
            Animation animation = standing.FirstOrDefault(a => !onForeground && (int)a.Position.X == x && (int)a.Position.Y == y);
            if (animation == null)
                throw ComErrors.InvalidArgument("No standing animation is at " + x + ", " + y + ".");
            return animation;
        }

        /// <summary>Draws image at (x, y), leaving out the pixels of the transparency colour.</summary>
        private void DrawPicture(Graphics g, Bitmap image, int x, int y)
        {
            using (var copy = new Bitmap(image))
            {
                copy.MakeTransparent(ColorTranslator.FromOle(transparency));
                g.DrawImage(copy, x, y, image.Width, image.Height);
            }
        }

        private static void Replace(ref Bitmap shown, Bitmap now)
        {
            if (shown != null)
                shown.Dispose();
            shown = now;
        }

        private void Changed()
        {
            if (repaint)
                Show(enumModus.DXKBackAndForeground);
        }

        /// <summary>Puts the layers of mode on the window as they are now.</summary>
        private void Show(enumModus mode)
        {
            if (mode != enumModus.DXKForeground)
                Replace(ref shownBackground, new Bitmap(background));
            if (mode != enumModus.DXKBackground && foreground != null)
                Replace(ref shownForeground, new Bitmap(foreground));
            Invalidate();
        }
    }
}
