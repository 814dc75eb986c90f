/*
 * Drives the two rulers through their visible behaviour: tick drawing at a known
 * pixels-per-millimetre scale, following the cursor, measurement clicks and how they are cleared,
 * the H, V and C lock keys, the stop and resume menu, colour persistence in Clrconfig.xml, and
 * ending from either ruler. Each test saves PCconfig.xml first so that Start opens the rulers
 * directly. The tests then read private state such as _Locx, _Locy and _ViewClr through the base
 * class's reflection helpers.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SlideRuler.Tests
{
    public class RulerTests : FormTest
    {
        /// <summary>
        /// Renders the ruler's PictureBox into an off-screen bitmap of its own size, so pixels can
        /// be checked whatever else is on screen.
        /// </summary>
        static Bitmap Draw(Form ruler)
        {
            var pbx = Find<PictureBox>(ruler, "Ruler_pbx");
            var bmp = new Bitmap(pbx.Width, pbx.Height);
            pbx.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
            return bmp;
        }

        static bool Blue(Bitmap b, int x, int y)
        {
            // Compares ARGB values because Color equality also compares names, and a pixel read
            // back from a bitmap is never a named colour.
            return b.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb();
        }

        /// <summary>
        /// Moves the real cursor and pumps for 200 ms so the rulers have time to react before the
        /// test asserts.
        /// </summary>
        static void MoveCursor(int x, int y)
        {
            Cursor.Position = new Point(x, y);
            Pump(200);
        }

        [Fact]
        public void Scale_OneTickAMillimetreAtScreenPixelsPerMillimetre()
        {
            // 10 px per mm on both rulers.
            SaveConfig(5, Screen.Width / 10m, Screen.Height / 10m);
            var h = Start();
            var v = Vertical(h);

            // At 10 px per mm, x=100 is the 10 mm mark, x=50 the 5 mm mark and x=10 the 1 mm mark.
            // The probes assert tick lengths: x=100 is blue at row 30, x=50 at row 22 but not 30,
            // and x=10 at row 17 but not 22. x=15, half-way between millimetres, is not blue at
            // row 17.
            var hb = Draw(h);
            Assert.True(Blue(hb, 100, 30));
            Assert.True(Blue(hb, 50, 22) && !Blue(hb, 50, 30));
            Assert.True(Blue(hb, 10, 17) && !Blue(hb, 10, 22));
            Assert.False(Blue(hb, 15, 17));

            // Same probes with x and y swapped, since the vertical ruler measures along its
            // height.
            var vb = Draw(v);
            Assert.True(Blue(vb, 30, 100));
            Assert.True(Blue(vb, 22, 50) && !Blue(vb, 30, 50));
            Assert.True(Blue(vb, 17, 10) && !Blue(vb, 22, 10));
            Assert.False(Blue(vb, 17, 15));
        }

        [Fact]
        public void Rulers_FollowTheMouse()
        {
            SaveConfig(5, 312.1m, 175.6m);
            var h = Start();
            MoveCursor(300, 200);

            // The horizontal ruler's top follows the cursor's y, and the vertical ruler's left
            // follows its x.
            Assert.Equal(200, h.Top);
            Assert.Equal(300, Vertical(h).Left);
        }

        [Fact]
        public void SecondClick_ClearsAndRepaintsBothRulers()
        {
            SaveConfig(5, 312.1m, 175.6m);
            var h = Start();
            var v = Vertical(h);
            // Counters on both PictureBoxes' Paint events let the test show that the second click
            // repainted both rulers.
            int hPaint = 0, vPaint = 0;
            Find<PictureBox>(h, "Ruler_pbx").Paint += (s, e) => hPaint++;
            Find<PictureBox>(v, "Ruler_pbx").Paint += (s, e) => vPaint++;
            // Movement is stopped first so the rulers stay put while clicks are simulated.
            Menu(h, "stopMove_TSMItem");

            // The first click is expected to record its x in _Locx and set the vertical ruler's
            // _Locy; -1 means no measurement is pending.
            h.V_Ruler_pbx_MouseClick(100, 10);
            Assert.Equal(100, Get<int>(h, "_Locx"));
            Assert.NotEqual(-1, Get<int>(v, "_Locy"));

            // Counts are reset so that only paints caused by the second click are counted.
            hPaint = vPaint = 0;
            h.V_Ruler_pbx_MouseClick(300, 10);
            Assert.Equal(-1, Get<int>(h, "_Locx"));
            Assert.Equal(-1, Get<int>(v, "_Locy"));
            Assert.True(hPaint > 0 && vPaint > 0);
        }

        [Fact]
        public void Measurement_IsClearedByEscAndByEitherMenu()
        {
            SaveConfig(5, 312.1m, 175.6m);
            var h = Start();
            var v = Vertical(h);

            h.V_Ruler_pbx_MouseClick(100, 10);
            // Esc on the horizontal ruler must clear the pending measurement on both rulers.
            Key(h, Keys.Escape);
            Assert.Equal(-1, Get<int>(h, "_Locx"));
            Assert.Equal(-1, Get<int>(v, "_Locy"));

            // A click on the vertical ruler starts one on both; Esc there clears both.
            Call(v, "Ruler_pbx_MouseClick", v, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.NotEqual(-1, Get<int>(h, "_Locx"));
            Key(v, Keys.Escape);
            Assert.Equal(-1, Get<int>(h, "_Locx"));
            Assert.Equal(-1, Get<int>(v, "_Locy"));

            // Opening either ruler's context menu must also clear a pending measurement on both;
            // the click at x=100 starts a new one before each menu.
            foreach (Form f in new Form[] { h, v })
            {
                h.V_Ruler_pbx_MouseClick(100, 10);
                f.ContextMenuStrip.Show(f, new Point(5, 5));
                Pump(100);
                f.ContextMenuStrip.Close();
                Assert.Equal(-1, Get<int>(h, "_Locx"));
                Assert.Equal(-1, Get<int>(v, "_Locy"));
            }
        }

        [Fact]
        public void LockKeys_HoldEachRuler_C_ReleasesBoth()
        {
            SaveConfig(5, 312.1m, 175.6m);
            var h = Start();
            var v = Vertical(h);
            // Sets the start positions: h.Top 200 and v.Left 300.
            MoveCursor(300, 200);

            // H holds the horizontal ruler and V the vertical one, so moving the cursor to 500,400
            // leaves both where they were.
            Key(h, Keys.H);
            Key(h, Keys.V);
            MoveCursor(500, 400);
            Assert.Equal(new[] { 200, 300 }, new[] { h.Top, v.Left });

            // C releases both holds; the next move puts h.Top at 410 and v.Left at 510.
            Key(h, Keys.C);
            MoveCursor(510, 410);
            Assert.Equal(new[] { 410, 510 }, new[] { h.Top, v.Left });

            // C on the vertical ruler clears its measurement and releases both.
            Key(h, Keys.H);
            Key(h, Keys.V);
            // A measurement is started so that the C on the vertical ruler can be seen to clear
            // _Locy as well.
            h.V_Ruler_pbx_MouseClick(100, 10);
            Key(v, Keys.C);
            MoveCursor(520, 420);
            Assert.Equal(new[] { 420, 520 }, new[] { h.Top, v.Left });
            Assert.Equal(-1, Get<int>(v, "_Locy"));
        }

        [Fact]
        public void StopMove_HoldsBoth_ResumeFromEitherMenu()
        {
            SaveConfig(5, 312.1m, 175.6m);
            var h = Start();
            var v = Vertical(h);
            MoveCursor(300, 200);

            // Runs once for each ruler so that resume is tested from both menus; the stop always
            // comes from the horizontal ruler's menu.
            foreach (Form f in new Form[] { h, v })
            {
                Menu(h, "stopMove_TSMItem");
                // H takes both rulers out of the topmost layer; resuming puts them back.
                Key(h, Keys.H);
                MoveCursor(500, 400);
                Assert.Equal(new[] { 200, 300 }, new[] { h.Top, v.Left });

                Menu(f, "restMove_TSMItem");
                // Resuming moves both rulers to the cursor at once, with no Pump or new mouse move
                // in between.
                Assert.Equal(new[] { 400, 500 }, new[] { h.Top, v.Left });
                Assert.True(h.TopMost && v.TopMost);
                // The cursor goes back to 300,200 so the next pass starts from the same positions.
                MoveCursor(300, 200);
            }
        }

        [Fact]
        public void Colour_ChangesBothRulers_IsSavedAndReadBack()
        {
            SaveConfig(5, 312.1m, 175.6m);
            var h = Start();
            var v = Vertical(h);

            // A colour chosen under Clr_TSMItem must reach the vertical ruler's _ViewClr and write
            // the colour's name to Clrconfig.xml.
            Menu(h, "Clr_TSMItem", "Red_TSMItem");
            Assert.Equal(Color.Red, Get<Color>(v, "_ViewClr"));
            Assert.Contains("Red", File.ReadAllText(Clrconfig));

            Menu(h, "Clr_TSMItem", "Violet_TSMItem");
            // Violet is compared by ARGB because it is a custom value rather than a named Color.
            Assert.Equal(Color.FromArgb(73, 55, 89).ToArgb(), Get<Color>(h, "_ViewClr").ToArgb());
            Assert.Equal(Color.FromArgb(73, 55, 89).ToArgb(), Get<Color>(v, "_ViewClr").ToArgb());
            h.Close();

            // A fresh start must read the violet back from Clrconfig.xml into both new rulers.
            var next = Start();
            Assert.Equal(Color.FromArgb(73, 55, 89).ToArgb(), Get<Color>(next, "_ViewClr").ToArgb());
            Assert.Equal(Color.FromArgb(73, 55, 89).ToArgb(), Get<Color>(Vertical(next), "_ViewClr").ToArgb());

            Menu(next, "Clr_TSMItem", "Blue_TSMItem");
            Assert.Equal(Color.Blue, Get<Color>(Vertical(next), "_ViewClr"));
            Assert.Contains("Blue", File.ReadAllText(Clrconfig));
        }

        [Fact]
        public void End_FromEitherRulerClosesBoth()
        {
            SaveConfig(5, 312.1m, 175.6m);
            // Both passes share one config; each pass opens a new pair and ends it from a
            // different ruler.
            foreach (bool fromVertical in new[] { false, true })
            {
                var h = Start();
                var v = Vertical(h);
                Menu(fromVertical ? (Form)v : h, "End_TSMItem");
                Pump(100);
                // IsDisposed shows that the forms were closed, not just hidden.
                Assert.True(h.IsDisposed && v.IsDisposed);
            }
        }
    }
}
