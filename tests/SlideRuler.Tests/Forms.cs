/*
 * Shared xUnit base for driving the real ruler and settings forms in the test process. Each test
 * gets a fresh 設定情報 folder, writes or reads PCconfig.xml through XmlSerializer, and starts a
 * Ruler_Horizon whose vertical partner is read from its private ScrV field. Private fields and
 * handlers are reached by reflection, and menu items are clicked by name. Modal dialogs are
 * handled by a timer queued before the call that opens them, because ShowDialog blocks the test
 * thread. Pump runs the message loop so queued paint, move and close messages are handled before
 * asserting. Parallel runs are disabled because every test shares the folder, the screen and the
 * cursor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SlideRuler.Tests
{
    /// <summary>
    /// Each test starts from an empty 設定情報 folder beside SlideRuler.exe and closes the forms it
    /// left open.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Resolved from the assembly that holds Ruler_Horizon, so the folder sits beside the
        /// application's binary rather than the test binary.
        /// </summary>
        protected static readonly string Dir = Path.Combine(Path.GetDirectoryName(typeof(Ruler_Horizon).Assembly.Location), "設定情報");
        protected static readonly string PCconfig = Path.Combine(Dir, "PCconfig.xml");
        protected static readonly string Clrconfig = Path.Combine(Dir, "Clrconfig.xml");
        /// <summary>
        /// Primary screen bounds in pixels; tests compare ruler sizes and pixels-per-millimetre
        /// against it.
        /// </summary>
        protected static readonly Rectangle Screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

        protected FormTest()
        {
            // Deleted recursively first so files left by an earlier test never leak into this one;
            // the folder is then recreated empty.
            if (Directory.Exists(Dir))
            {
                Directory.Delete(Dir, true);
            }
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            // Copied to a list first, because closing a form removes it from Application.OpenForms
            // during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            Pump(100);
        }

        protected static void SaveConfig(int idx, decimal hmm, decimal vmm)
        {
            using (var fs = File.Create(PCconfig))
            {
                new XmlSerializer(typeof(ConfigClass)).Serialize(fs, new ConfigClass { InchSize_cbx_idx = idx, InchSize = 15m, Hmm = hmm, Vmm = vmm });
            }
        }

        protected static ConfigClass ReadConfig()
        {
            using (var fs = File.OpenRead(PCconfig))
            {
                return (ConfigClass)new XmlSerializer(typeof(ConfigClass)).Deserialize(fs);
            }
        }

        /// <summary>
        /// Busy-waits on the UI thread for ms milliseconds, calling DoEvents every 10 ms; a plain
        /// Sleep would let no messages through.
        /// </summary>
        protected static void Pump(int ms = 300)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs act on the dialog of type T from inside its modal loop.</summary>
        protected static void WhenOpen<T>(Action<T> act) where T : Form
        {
            // Must be started before the call that shows the dialog. The WinForms timer keeps
            // ticking inside the dialog's modal loop every 100 ms until a visible modal T appears,
            // then stops and disposes itself so act runs only once.
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.Modal);
                if (f == null)
                {
                    return;
                }
                t.Stop();
                t.Dispose();
                act(f);
            };
            t.Start();
        }

        protected static Ruler_Horizon Start()
        {
            var h = new Ruler_Horizon();
            h.Show();
            Pump();
            return h;
        }

        protected static T Get<T>(object o, string field)
        {
            // GetField returns null for a name that does not exist, so a renamed field fails here
            // with a NullReferenceException.
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        protected static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        protected static Ruler_Vertical Vertical(Ruler_Horizon h)
        {
            return Get<Ruler_Vertical>(h, "ScrV");
        }

        protected static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks a menu item, reached through the names of its parent items.</summary>
        protected static void Menu(Form f, params string[] path)
        {
            ToolStripItem item = null;
            foreach (string name in path)
            {
                // The first name indexes the form's context menu and each later name the drop-down
                // of the item before it; a missing name gives null and the next step throws.
                item = item == null ? f.ContextMenuStrip.Items[name] : ((ToolStripMenuItem)item).DropDownItems[name];
            }
            item.PerformClick();
        }

        protected static void Key(Form f, Keys key)
        {
            // Calls the private handler named as the form's Name plus _KeyDown, so each ruler's
            // Name must match its KeyDown handler.
            Call(f, f.Name + "_KeyDown", f, new KeyEventArgs(key));
        }

        protected static SizeF Millimetres(Form ruler)
        {
            return new SizeF(Get<float>(ruler, "ScrX_Milli"), Get<float>(ruler, "ScrY_Milli"));
        }
    }
}
