/*
 * Tests the DXMap control hosted on a form: each test builds a 100 × 80 map through Hosted, loads
 * a small two-colour picture with Load and checks what the control draws by reading pixels of a
 * screenshot. The map's colours and the picture's green all differ, so the colour of one sampled
 * pixel tells which layer or area it came from. The helpers wrap the control's ref-parameter calls
 * so that tests can pass plain values. Animations are awaited with Until, which pumps messages
 * until a condition holds or about four seconds pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxGartaTia;
using GartaTia;
using Xunit;

namespace Tests
{
    public class DXMapTests
    {
        /// <summary>
        /// Init fills a freshly generated map, Rest shows where no map is drawn, Nav is the
        /// navigation bar and Green is the opaque half of the loaded picture.
        /// </summary>
        private static readonly Color Init = Color.FromArgb(200, 0, 0), Rest = Color.FromArgb(0, 0, 200), Nav = Color.FromArgb(0, 160, 0), Green = Color.FromArgb(0, 255, 0);
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own control.
        /// </summary>
        private readonly AxDXMap map = new AxDXMap();

        /// <summary>A 100 × 80 map of 10-pixel fields with a foreground, for 3 pictures.</summary>
        private Form Hosted(int pictures = 3)
        {
            Form form = Hosting.Host(map);
            // At 10 pixels a field the map is 10 × 8 fields, so a field (x, y) starts at pixel
            // (10x, 10y).
            int x = 100, y = 80, hw = form.Handle.ToInt32(), field = 10;
            bool foreground = true;
            byte nr = Nav.R, ng = Nav.G, nb = Nav.B, rr = Rest.R, rg = Rest.G, rb = Rest.B, ir = Init.R, ig = Init.G, ib = Init.B;
            // The arguments are the map size, the picture count, the host window, the field size
            // and the foreground flag, then the nav, rest and init colours as red, green and blue
            // bytes.
            map.Generate(ref x, ref y, ref pictures, ref hw, ref field, ref foreground, ref nr, ref ng, ref nb, ref rr, ref rg, ref rb, ref ir, ref ig, ref ib);
            byte r = 255, g = 0, b = 255;
            // Magenta is made the transparency colour, which Load paints into the right half of
            // its picture.
            map.rgbTransparencyDirect(ref r, ref g, ref b);
            // Drawing calls show at once; LayersShowAsModusAndRefreshSay turns this off to test
            // CtlRefresh.
            map.bRepaint = true;
            return form;
        }

        /// <summary>Loads a 2 × 2 picture, green on the left and of the transparency colour on the right, scaled to 20 × 20.</summary>
        private int Load()
        {
            // Every call overwrites the same file, which is read again at each load.
            string file = Path.Combine(Path.GetTempPath(), "DXMapTests.png");
            using (var picture = new Bitmap(2, 2))
            {
                picture.SetPixel(0, 0, Green);
                picture.SetPixel(0, 1, Green);
                picture.SetPixel(1, 0, Color.Magenta);
                picture.SetPixel(1, 1, Color.Magenta);
                picture.Save(file);
            }
            // Each source pixel becomes a 10 × 10 block: the green left half covers columns 0 to 9
            // and the transparent right half columns 10 to 19.
            int width = 20, height = 20;
            return map.lPictureFileLoad(ref file, ref width, ref height);
        }

        /// <summary>
        /// Without pixel, x and y are field coordinates; Blit(2, 1) puts the picture at pixel (20,
        /// 10).
        /// </summary>
        private void Blit(int x, int y, int key, bool foreground = false, bool pixel = false)
        {
            map.Blit(ref x, ref y, ref key, ref foreground, ref pixel);
        }

        private void Line(int x1, int y1, int x2, int y2, int key)
        {
            map.DrawLine(ref x1, ref y1, ref x2, ref y2, ref key);
        }

        private void Go(int key, int delay, params object[] path)
        {
            int step = 40;
            bool pixel = true;
            // The same key serves both picture arguments, and path holds pixel pairs, since pixel
            // is true.
            map.AnimationGo(ref delay, ref step, ref key, ref key, ref pixel, ref path);
        }

        private static void Until(Func<bool> done)
        {
            // The cap of 200 rounds of 20 ms keeps a go that never ends from hanging the run.
            for (int i = 0; i < 200 && !done(); i++)
                Hosting.Pump(20);
        }

        private int Pixel(int x, int y)
        {
            // Each call takes a new screenshot; where one state is sampled many times the tests
            // take one Shot and reuse it.
            return Hosting.Shot(map).GetPixel(x, y).ToArgb();
        }

        [Fact]
        public void GenerateMakesAMapOfTheInitColourAndKeepsTheColours()
        {
            var ungenerated = new AxDXMap();
            // Reading a colour before Generate throws.
            using (Hosting.Host(ungenerated))
                Assert.Throws<COMException>(() => ungenerated.GetlRGBInitColor());
            using (Hosted())
            {
                // The colours come back as OLE colour numbers.
                Assert.Equal(new[] { ColorTranslator.ToOle(Nav), ColorTranslator.ToOle(Rest), ColorTranslator.ToOle(Init) },
                    new[] { map.GetlRGBNavBarColor(), map.GetlRGBRestColor(), map.GetlRGBInitColor() });
                // Pixel (99, 79) is the last of the 100 × 80 map; pixel 100 lies just past its
                // right edge.
                Assert.Equal(Init.ToArgb(), Pixel(99, 79));
                Assert.Equal(Rest.ToArgb(), Pixel(100, 40));
            }
        }

        [Fact]
        public void PicturesAreLoadedBlittedWithoutTheTransparencyColourComposedAndDeleted()
        {
            using (Hosted(pictures: 3))
            {
                int key = Load();
                Assert.Equal(1, key);
                // The picture at field (2, 1) covers pixels 20 to 39 by 10 to 29: its green half
                // ends at column 29, so column 35 is transparent and the map shows through.
                Blit(2, 1, key);
                // With pixel set, (50, 50) is a pixel position, so green covers 50 to 59 by 50 to
                // 69.
                Blit(50, 50, key, false, true);
                Assert.Equal(Green.ToArgb(), Pixel(25, 15));
                Assert.Equal(Init.ToArgb(), Pixel(35, 15));
                Assert.Equal(Green.ToArgb(), Pixel(55, 55));

                int time = 100, second = Load();
                object[] frames = { key, second };
                // Two loaded pictures with 100 as time give the composition key 3, which takes the
                // last of the three slots, so a further load throws.
                int combination = map.lPictureCompose(ref time, ref frames);
                Assert.Equal(3, combination);
                Assert.Throws<COMException>(() => Load());
                // After deletion the key can neither be blitted nor deleted again.
                map.PictureCombiDelete(ref combination);
                Assert.Throws<COMException>(() => Blit(0, 0, combination));
                Assert.Throws<COMException>(() => map.PictureCombiDelete(ref combination));
            }
        }

        [Fact]
        public void ColourWidthAndFontAreThoseOfTheKeyDrawnInto()
        {
            using (Hosted())
            {
                int key = Load(), blue = ColorTranslator.ToOle(Color.Blue), width = 5, background = 0;
                // Colour and width set on key 1 apply to drawing into that picture.
                map.SetForeColor(ref blue, ref key);
                map.SetDrawWidth(ref width, ref key);
                // A 5-pixel line along row 10 covers about rows 8 to 12, so rows 9 and 11 turn
                // blue while row 14 stays green.
                Line(0, 10, 19, 10, key);
                Blit(0, 0, key);
                Bitmap shot = Hosting.Shot(map);
                Assert.Equal(new[] { Color.Blue.ToArgb(), Color.Blue.ToArgb(), Green.ToArgb() },
                    new[] { shot.GetPixel(5, 9).ToArgb(), shot.GetPixel(5, 11).ToArgb(), shot.GetPixel(5, 14).ToArgb() });
                width = 3;
                // Key 0 is the map background; a 3-pixel line at row 70 reaches row 69 but not 73,
                // and with no colour set for key 0 it is black.
                map.SetDrawWidth(ref width, ref background);
                Line(30, 70, 90, 70, background);
                Assert.Equal(Color.Black.ToArgb(), Pixel(60, 69));
                Assert.Equal(Init.ToArgb(), Pixel(60, 73));

                // Writes "Map" onto the background and counts the pixels that differ from Init in
                // the box from (30, 20) to (99, 59).
                Func<int> inked = () =>
                {
                    int x = 30, y = 20, count = 0;
                    string text = "Map";
                    map.DrawText(ref x, ref y, ref text, ref background);
                    Bitmap written = Hosting.Shot(map);
                    for (int i = 30; i < 100; i++)
                        for (int j = 20; j < 60; j++)
                            count += written.GetPixel(i, j).ToArgb() == Init.ToArgb() ? 0 : 1;
                    return count;
                };
                int small = inked();
                map.fnFont = new Font(FontFamily.GenericSansSerif, 24);
                map.fnFontAssign(ref background);
                // After the 24-point font is assigned to key 0, the same text must ink more than
                // twice as many pixels.
                Assert.True(inked() > 2 * small);
            }
        }

        [Fact]
        public void LayersShowAsModusAndRefreshSay()
        {
            using (Hosted())
            {
                int key = Load();
                // Both copies go to the foreground, at fields (1, 1) and (3, 1), so pixels (15,
                // 15) and (35, 15) are green.
                Blit(1, 1, key, true);
                Blit(3, 1, key, true);
                Assert.Equal(Green.ToArgb(), Pixel(15, 15));
                map.lModus = enumModus.DXKBackground;
                Assert.Equal(Init.ToArgb(), Pixel(15, 15));
                // In foreground mode the uncovered field (5, 5) shows Rest instead of Init.
                map.lModus = enumModus.DXKForeground;
                Assert.Equal(Rest.ToArgb(), Pixel(50, 50));
                map.lModus = enumModus.DXKBackAndForeground;

                // Two arguments delete one field; four delete the range from (1, 1) to (3, 2),
                // which holds the copy at (3, 1).
                map.ForegroundDelete(1, 1);
                Assert.Equal(Init.ToArgb(), Pixel(15, 15));
                Assert.Equal(Green.ToArgb(), Pixel(35, 15));
                map.ForegroundDelete(1, 1, 3, 2);
                Assert.Equal(Init.ToArgb(), Pixel(35, 15));

                map.bRepaint = false;
                // With bRepaint off, the background blit stays unseen until a refresh that takes
                // in the background.
                Blit(5, 5, key);
                Assert.Equal(Init.ToArgb(), Pixel(55, 55));
                var foreground = enumModus.DXKForeground;
                map.CtlRefresh(ref foreground);
                Assert.Equal(Init.ToArgb(), Pixel(55, 55));
                var both = enumModus.DXKBackAndForeground;
                map.CtlRefresh(ref both);
                Assert.Equal(Green.ToArgb(), Pixel(55, 55));
            }
        }

        [Fact]
        public void GoesMoveInTurnOrTogetherStandAtTheirEndAndRaiseNoGoes()
        {
            using (Hosted())
            {
                int key = Load(), noGoes = 0;
                var seen = new SortedSet<int>();
                map.NoGoes += (s, e) => noGoes++;
                // lInterval and lSpeed are set before the gos start.
                map.lInterval = 10;
                map.lSpeed = 50;
                // The first go runs right then down to (60, 40); the second runs down then right
                // to (40, 60); both start at once.
                Go(key, 0, 0, 0, 60, 0, 60, 40);
                Go(key, 0, 0, 0, 0, 60, 40, 60);
                Until(() => { seen.Add(map.lGoes); return noGoes > 0; });
                // With gos in turn lGoes drops 2, 1, 0 as each ends, and NoGoes is raised once,
                // when none is left.
                Assert.Equal(new[] { 0, 1, 2 }, seen);
                Assert.Equal(1, noGoes);
                // A go stands at its end: its picture at (60, 40) is green at (65, 45).
                Assert.Equal(Green.ToArgb(), Pixel(65, 45));

                int x1 = 6, y1 = 4, x2 = 0, y2 = 6;
                bool foreground = false, pixel = false;
                // Field (6, 4) is pixel (60, 40), where the first go stands; it moves to field (0,
                // 6), pixel (0, 60).
                map.AnimationMove(ref x1, ref y1, ref x2, ref y2, ref foreground, ref pixel);
                Assert.Equal(Init.ToArgb(), Pixel(65, 45));
                Assert.Equal(Green.ToArgb(), Pixel(5, 65));
                map.bRepaint = false;
                var onBackground = enumModus0123.DXKOnBackground;
                // With the standing animations drawn onto the background, the animation can be
                // deleted and its picture still shows after a full refresh.
                map.DrawExistingAnimations(ref onBackground);
                map.AnimationDelete(ref x2, ref y2, ref foreground, ref pixel);
                // A second delete at the same field throws, since no animation stands there any
                // longer.
                Assert.Throws<COMException>(() => map.AnimationDelete(ref x2, ref y2, ref foreground, ref pixel));
                var both = enumModus.DXKBackAndForeground;
                map.CtlRefresh(ref both);
                Assert.Equal(Green.ToArgb(), Pixel(5, 65));

                map.bSimultaneousGo = true;
                seen.Clear();
                int start = Environment.TickCount;
                // With bSimultaneousGo both gos run together, so lGoes goes from 2 straight to 0,
                // and the 300 ms delay must pass before they end.
                Go(key, 300, 0, 0, 60, 0, 60, 40);
                Go(key, 300, 0, 0, 0, 60, 40, 60);
                Until(() => { seen.Add(map.lGoes); return noGoes > 1; });
                Assert.Equal(new[] { 0, 2 }, seen);
                Assert.True(Environment.TickCount - start >= 300);
            }
        }

        [Fact]
        public void TheViewScrollsScalesFitsAndShowsRasterAndNavBar()
        {
            using (Hosted())
            {
                map.lPosX = 50;
                // lPosX 50 scrolls the map left, so its last column, 99, lies at pixel 49.
                Assert.Equal(Init.ToArgb(), Pixel(49, 10));
                Assert.Equal(Rest.ToArgb(), Pixel(50, 10));
                // At 200 % the remaining 50 map columns, 50 to 99, cover pixels 0 to 99.
                map.lSizePerCent = 200;
                Assert.Equal(Init.ToArgb(), Pixel(99, 10));
                Assert.Equal(Rest.ToArgb(), Pixel(100, 10));
                map.bFit = true;
                Size window = map.ClientSize;
                // A fitted map keeps the 100:80 shape: a 200 × 150 window gives min(160, 150) − 2
                // = 148, sampled at (185, 148), just inside the map's lower right corner.
                int fitted = Math.Min(window.Width * 80 / 100, window.Height) - 2;
                Assert.Equal(Init.ToArgb(), Pixel(fitted * 100 / 80, fitted));

                map.bFit = false;
                map.lPosX = 0;
                map.lSizePerCent = 100;
                Assert.Equal(Init.ToArgb(), Pixel(30, 5));
                map.bRaster = true;
                Bitmap raster = Hosting.Shot(map);
                // The raster line at the field border x = 30 must change one of the two pixels
                // beside it, while (35, 5) in mid-field keeps the map colour.
                Assert.True(raster.GetPixel(29, 5).ToArgb() != Init.ToArgb() || raster.GetPixel(30, 5).ToArgb() != Init.ToArgb());
                Assert.Equal(Init.ToArgb(), raster.GetPixel(35, 5).ToArgb());
                map.lNavBarPixelWidth = 12;
                // A 12-pixel bar along the right edge shows Nav at six pixels in.
                Assert.Equal(Nav.ToArgb(), Pixel(window.Width - 6, window.Height / 2));
            }
        }

        [Fact]
        public void AClickRaisesMouseClickWithButtonPixelAndField()
        {
            using (Hosted())
            {
                var clicks = new List<__DXMap_MouseClickEvent>();
                map.MouseClick += (s, e) => clicks.Add(e);
                map.lPosX = 10;
                map.lSizePerCent = 200;
                // At lPosX 10 and 200 %, a map pixel is 10 + screen / 2: (41, 61) gives (30, 30),
                // field (3, 3); (100, 20) gives (60, 10), field (6, 1).
                Hosting.Mouse(map, 41, 61, 1);
                Hosting.Mouse(map, 100, 20, 3);
                // Screen x 190 is map pixel 105, past the 100-pixel map, so it raises no event.
                Hosting.Mouse(map, 190, 20, 1);
                Assert.Equal(2, clicks.Count);
                // The first click reports button 1; the second, made with 3, reports button 2.
                Assert.Equal(new object[] { 1, 0, 30, 30, 3, 3 }, new[] { clicks[0].button, clicks[0].shift, clicks[0].xPixel, clicks[0].yPixel, clicks[0].xField, clicks[0].yField });
                Assert.Equal(new object[] { 2, 0, 60, 10, 6, 1 }, new[] { clicks[1].button, clicks[1].shift, clicks[1].xPixel, clicks[1].yPixel, clicks[1].xField, clicks[1].yField });
            }
        }
    }
}
