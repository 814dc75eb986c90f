/*
 * Checks startup. With a saved PCconfig.xml, the rulers open straight away at full screen length,
 * 35 px thick, scaled from the file and drawn in blue. Without the file, SetconfigForm is shown
 * modally first. There, Regist saves the chosen row and starts both rulers, while Cancel closes
 * the horizontal ruler with no vertical ruler and no file.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SlideRuler.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void Start_ReadsSavedSizeAndShowsBothRulers()
        {
            SaveConfig(3, 287.8m, 161.9m);
            var h = Start();
            var v = Vertical(h);

            Assert.Equal(new Size(Screen.Width, 35), h.Size);
            Assert.Equal(new Size(35, Screen.Height), v.Size);
            Assert.True(v.Visible);
            Assert.Equal(new SizeF(287.8f, 161.9f), Millimetres(h));
            Assert.Equal(new SizeF(287.8f, 161.9f), Millimetres(v));
            Assert.Equal(Color.Blue, Get<Color>(h, "_ViewClr"));
            Assert.Equal(Color.Blue, Get<Color>(v, "_ViewClr"));
        }

        [Fact]
        public void FirstStart_RegistSavesConfigAndStartsRulers()
        {
            // No config exists, so Start is expected to block in the settings dialog; the timer
            // picks row 2, which is 12.0 inches, 265.7 by 149.4 mm.
            WhenOpen<SetconfigForm>(f =>
            {
                Find<ComboBox>(f, "InchSize_cbx").SelectedIndex = 2;
                Find<Button>(f, "Regist_btn").PerformClick();
            });
            var h = Start();

            var c = ReadConfig();
            Assert.Equal(2, c.InchSize_cbx_idx);
            Assert.Equal(new[] { 12.0m, 265.7m, 149.4m }, new[] { c.InchSize, c.Hmm, c.Vmm });
            Assert.Equal(new SizeF(265.7f, 149.4f), Millimetres(h));
            Assert.Equal(new SizeF(265.7f, 149.4f), Millimetres(Vertical(h)));
        }

        [Fact]
        public void FirstStart_CancelClosesWithoutVerticalRuler()
        {
            WhenOpen<SetconfigForm>(f => Find<Button>(f, "Cancel_btn").PerformClick());
            var h = Start();

            Assert.True(h.IsDisposed);
            // ScrV stays null, so the vertical ruler was never created.
            Assert.Null(Vertical(h));
            Assert.False(File.Exists(PCconfig));
        }
    }
}
