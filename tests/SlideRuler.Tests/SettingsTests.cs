/*
 * Covers the persistent settings dialog SetconfigForm and the temporary-size dialog. Choosing a
 * size row fills the inch, width and height fields, and Regist writes PCconfig.xml. A failed save
 * keeps the dialog open, and an existing or broken file is read back into the fields. From the
 * ruler menu, Regist or OK rescales both rulers and Cancel keeps the old scale, while the
 * temporary dialog must leave the saved file untouched.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SlideRuler.Tests
{
    public class SettingsTests : FormTest
    {
        /// <summary>
        /// Shown modelessly, so the test can drive it directly instead of going through WhenOpen.
        /// </summary>
        static SetconfigForm Open()
        {
            var f = new SetconfigForm();
            f.Show();
            Pump();
            return f;
        }

        static decimal[] Fields(Form f)
        {
            return new[] { Find<NumericUpDown>(f, "InchSize_nupdn").Value, Find<NumericUpDown>(f, "Hmm_nupdn").Value, Find<NumericUpDown>(f, "Vmm_nupdn").Value };
        }

        [Fact]
        public void Row_FillsFields_EditedValuesAreSaved()
        {
            var f = Open();
            // Row 17 fills in 24.0 inches, 531.3 by 298.9 mm. Only the width is then edited, so
            // the saved file must hold the edit plus the row's other values.
            Find<ComboBox>(f, "InchSize_cbx").SelectedIndex = 17;
            Assert.Equal(new[] { 24.0m, 531.3m, 298.9m }, Fields(f));

            Find<NumericUpDown>(f, "Hmm_nupdn").Value = 530.5m;

            // Without the 設定情報 folder saving fails: the dialog says so and stays open.
            Directory.Delete(Dir);
            string said = null;
            // The message box is modal, so it is caught with WhenOpen before the click; its
            // caption is expected to be 設定.
            WhenOpen<Form>(box => { said = box.Text; box.Close(); });
            Find<Button>(f, "Regist_btn").PerformClick();
            Assert.Equal("設定", said);
            // DialogResult still None and the form not disposed show that the failed save left the
            // dialog open.
            Assert.Equal(DialogResult.None, f.DialogResult);
            Assert.False(f.IsDisposed);

            Directory.CreateDirectory(Dir);
            Find<Button>(f, "Regist_btn").PerformClick();

            var c = ReadConfig();
            Assert.Equal(17, c.InchSize_cbx_idx);
            Assert.Equal(new[] { 24.0m, 530.5m, 298.9m }, new[] { c.InchSize, c.Hmm, c.Vmm });
        }

        [Fact]
        public void SavedFile_IsReadBackIntoControls()
        {
            // SaveConfig always stores 15 inches, so the fields must show the file's values as
            // stored for row 7.
            SaveConfig(7, 340.5m, 190.2m);
            var f = Open();

            Assert.Equal(7, Find<ComboBox>(f, "InchSize_cbx").SelectedIndex);
            Assert.Equal(new[] { 15m, 340.5m, 190.2m }, Fields(f));
        }

        [Fact]
        public void BrokenFile_FallsBackToRow5()
        {
            // Malformed XML; the dialog is expected to fall back to row 5, which is 14.1 inches,
            // 312.1 by 175.6 mm.
            File.WriteAllText(PCconfig, "<ConfigClass><Hmm>x</Hmm>");
            var f = Open();

            Assert.Equal(5, Find<ComboBox>(f, "InchSize_cbx").SelectedIndex);
            Assert.Equal(new[] { 14.1m, 312.1m, 175.6m }, Fields(f));
        }

        [Fact]
        public void SettingsMenu_RegistRescalesBothRulers_CancelKeeps()
        {
            SaveConfig(5, 312.1m, 175.6m);
            var h = Start();
            var v = Vertical(h);

            // Queued before Menu, because Set_TSMItem opens the dialog modally and Menu returns
            // only after the dialog has closed.
            WhenOpen<SetconfigForm>(f =>
            {
                Find<NumericUpDown>(f, "Hmm_nupdn").Value = 400m;
                Find<NumericUpDown>(f, "Vmm_nupdn").Value = 250m;
                Find<Button>(f, "Cancel_btn").PerformClick();
            });
            Menu(h, "Set_TSMItem");
            // Cancel keeps the rulers' millimetre sizes and the saved width, even though the
            // fields were edited.
            Assert.Equal(new SizeF(312.1f, 175.6f), Millimetres(h));
            Assert.Equal(312.1m, ReadConfig().Hmm);

            WhenOpen<SetconfigForm>(f =>
            {
                Find<NumericUpDown>(f, "Hmm_nupdn").Value = 400m;
                Find<NumericUpDown>(f, "Vmm_nupdn").Value = 250m;
                Find<Button>(f, "Regist_btn").PerformClick();
            });
            Menu(h, "Set_TSMItem");
            Assert.Equal(new SizeF(400f, 250f), Millimetres(h));
            Assert.Equal(new SizeF(400f, 250f), Millimetres(v));
            // Both rulers must still be visible after the settings dialog closes.
            Assert.True(h.Visible && v.Visible);
        }

        [Fact]
        public void TemporarySize_OkRescalesWithoutSaving_CancelKeeps()
        {
            SaveConfig(5, 312.1m, 175.6m);
            var h = Start();
            var v = Vertical(h);
            // Stays empty unless the timer ran, so the assert below also proves that the dialog
            // opened.
            var shown = new decimal[0];

            WhenOpen<SetTemporarySizeForm>(f =>
            {
                // Read before any edit; the dialog must show the rulers' current millimetre size,
                // which setSize puts into the fields.
                shown = new[] { Find<NumericUpDown>(f, "Hmm_nupdn").Value, Find<NumericUpDown>(f, "Vmm_nupdn").Value };
                Find<NumericUpDown>(f, "Hmm_nupdn").Value = 100m;
                Find<Button>(f, "Cancel_btn").PerformClick();
            });
            Menu(h, "SetTemp_TSMItem");
            Assert.Equal(new[] { 312.1m, 175.6m }, shown);
            Assert.Equal(new SizeF(312.1f, 175.6f), Millimetres(h));

            WhenOpen<SetTemporarySizeForm>(f =>
            {
                Find<NumericUpDown>(f, "Hmm_nupdn").Value = 200m;
                Find<NumericUpDown>(f, "Vmm_nupdn").Value = 120.5m;
                Find<Button>(f, "Regist_btn").PerformClick();
            });
            Menu(h, "SetTemp_TSMItem");
            Assert.Equal(new SizeF(200f, 120.5f), Millimetres(h));
            Assert.Equal(new SizeF(200f, 120.5f), Millimetres(v));
            // OK changed both rulers, but PCconfig.xml must still hold the sizes saved at the
            // start.
            Assert.Equal(new[] { 312.1m, 175.6m }, new[] { ReadConfig().Hmm, ReadConfig().Vmm });
        }
    }
}
