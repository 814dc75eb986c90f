/*
 * Draws a translucent, borderless horizontal millimetre ruler across the primary screen that
 * follows the mouse pointer up and down, and drives a companion Ruler_Vertical window held in
 * ScrV. Load sizes the form and reads the saved color. Shown reads the screen's physical size in
 * millimetres, prompting for it if needed, then creates ScrV and starts a 50 ms timer that keeps
 * moving the form to the pointer's Y. Clicks start and end a measurement drawn as an orange span
 * with its mm distance. Menu items and keys lock or resume movement, change the color and rerun
 * the size dialogs, passing each change on to ScrV.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SlideRuler
{
    public partial class Ruler_Horizon : Form
    {
        /// <summary>
        /// Last deserialized settings; replaced on each getConfig call.
        /// </summary>
        private ConfigClass _Confc = null;

        /// <summary>
        /// Both files live in a 設定情報 folder next to the executable and are read and written by
        /// getConfig, getColor and putColor.
        /// </summary>
        private string ConfigFileName = "PCconfig.xml";
        private string ColorFileName = "Clrconfig.xml";

        /// <summary>
        /// Companion vertical ruler; null until Shown creates it, so every call on it is guarded.
        /// </summary>
        Ruler_Vertical ScrV = null;

        /// <summary>
        /// Current ruler color, shared with ScrV and saved by putColor.
        /// </summary>
        Color _ViewClr = Color.Blue;
        float Start_X = 0F;
        /// <summary>
        /// Physical screen width and height in millimetres; these defaults hold until getConfig or
        /// setTempSize replaces them.
        /// </summary>
        float ScrX_Milli = 285F;
        float ScrY_Milli = 214F;

        /// <summary>
        /// Top of the tick area in client pixels; the band above it holds the centimetre labels
        /// (drawn at y 5) and the orange measuring line (y 2).
        /// </summary>
        float Start_Y = 15F;

        float Memori_One = 1F;
        float Memori_Five = 2.5F;
        float Memori_Ten = 4F;
        /// <summary>
        /// Client point in Ruler_pbx where a measurement started; -1 in _Locx means no measurement
        /// is active.
        /// </summary>
        private int _Locx = -1;
        private int _Locy = -1;

        /// <summary>
        /// H sets LockHorizon to stop the form following the pointer's Y; C or the resume menu
        /// clears both flags.
        /// </summary>
        bool LockHorizon = false;
        bool LockVertical = false;

        public Ruler_Horizon()
        {
            InitializeComponent();
        }

        private void Ruler_Horizon_Load(object sender, EventArgs e)
        {
            // Makes the form 40% opaque and borderless, 35 pixels high across the primary screen's
            // full width at the top-left, then loads the saved color so the first paint and ScrV
            // use it.
            this.Opacity = 0.4;

            this.FormBorderStyle = FormBorderStyle.None;
            Rectangle rect = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            this.Width = rect.Width;
            this.Height = 35;
            this.Location = new Point(0, 0);

            getColor();
        }

        private void Ruler_Horizon_Shown(object sender, EventArgs e)
        {
            // Nothing can be drawn to scale without the screen size, so with no config file the
            // settings dialog is forced; cancelling it closes this main form, which ends the
            // application.
            if (!File.Exists(string.Format(@"{0}\{1}\{2}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "設定情報", ConfigFileName)))
            {
                SetconfigForm frm = new SetconfigForm();
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new Point(Cursor.Position.X + 1, Cursor.Position.Y + 1);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    getConfig();
                }
                else
                {
                    this.Close();
                    return;
                }
            }
            else
            {
                getConfig();
            }
            // ScrV is created only after the millimetre sizes are loaded, and the timer starts
            // last so tracking begins once both rulers exist.
            ScrV = new Ruler_Vertical(ScrX_Milli, ScrY_Milli);
            ScrV.setParent(this);
            ScrV.Show();
            ScrV.setRulerColor(_ViewClr);
            this.Refresh();
            this.TopMost = true;
            Mouse_timer.Enabled = true;
        }

        /// <summary>
        /// Puts the form back above other windows after a lock has turned TopMost off.
        /// </summary>
        internal void setTopMost()
        {
            this.TopMost = true;
            this.Activate();
        }
        private void Ruler_pbx_Paint(object sender, PaintEventArgs e)
        {
            Pen p = new Pen(_ViewClr, 1F);
            SolidBrush sb = new SolidBrush(_ViewClr);

            e.Graphics.PageUnit = GraphicsUnit.Pixel;

            Rectangle rect = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

            e.Graphics.DrawRectangle(p, Start_X, Start_Y, this.Width, this.Height - Start_Y - 1);

            Font fnt = new Font("MS UI Gothic", 8);

            // Assumes the primary screen's full pixel width spans ScrX_Milli millimetres; e.g.
            // 1920 px over 285 mm gives about 6.74 px per mm.
            float Px_Milli = rect.Width / ScrX_Milli;

            p.Color = _ViewClr;
            // One tick per whole millimetre from 1 up to below ScrX_Milli: every 10th spans the
            // full band and is labelled with the centimetre count, every 5th half of it, the rest
            // a fifth; with Height 35 and Start_Y 15 that is 20, 10 and 4 pixels.
            for (int i=1; i < ScrX_Milli; i++)
            {
                if (i % 10 == 0)
                {
                    e.Graphics.DrawLine(p, Start_X + (Px_Milli * i), Start_Y, Start_X + (Px_Milli * i), this.Height);
                    e.Graphics.DrawString(string.Format("{0,2}", i/10), fnt, sb, Start_X + (Px_Milli * i), 5);
                }
                else if (i % 5 == 0)
                {
                    e.Graphics.DrawLine(p, Start_X + (Px_Milli * i), Start_Y, Start_X + (Px_Milli * i), Start_Y + ((this.Height - Start_Y) / 2F));
                }
                else
                {
                    e.Graphics.DrawLine(p, Start_X + (Px_Milli * i), Start_Y, Start_X + (Px_Milli * i), Start_Y + ((this.Height - Start_Y) / 5F));
                }
            }

            // Cursor.Position.X is a screen coordinate, but setLocation keeps Left at 0 on a
            // borderless form, so it lines up with the client X stored in _Locx.
            if (-1 != _Locx)
            {
                p.Color = Color.Orange;
                p.Width = 3;
                e.Graphics.DrawLine(p, Start_X + _Locx, 2, Cursor.Position.X, 2);
                // Truncated toward zero and negative when the pointer is left of the start; e.g. a
                // 200 px span at 6.74 px per mm shows 29mm, and spans under one millimetre show no
                // label.
                int diff_mm = (int)((Cursor.Position.X - (Start_X + _Locx)) / Px_Milli);
                if (0 != diff_mm)
                {
                    // The label box sits 50 px left of the pointer, inside the tick band.
                    e.Graphics.FillRectangle(Brushes.Black, Cursor.Position.X - 50, 20, 40, 14);
                    e.Graphics.DrawString(string.Format("{0}mm", diff_mm), fnt, Brushes.White, Cursor.Position.X - 45, 22);
                }
            }
            p.Dispose();
            sb.Dispose();
            fnt.Dispose();
        }

        private void Mouse_timer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer during the move and restarting it afterwards makes the 50 ms
            // interval count from the end of each move.
            Mouse_timer.Enabled = false;
            setLocation();
            Mouse_timer.Enabled = true;
        }
        private void setLocation()
        {
            var y = Cursor.Position.Y;
            this.Left = 0;
            // Left is pinned to 0 on every tick; Top follows the pointer unless the horizontal
            // lock is set.
            if (!LockHorizon)
            {
                this.Top =  y;
            }
            // While measuring, the ruler repaints so the orange span follows the pointer even when
            // the form itself stays still.
            if (-1 != _Locx)
            {
                Ruler_pbx.Refresh();
            }
        }

        private void End_TSMItem_Click(object sender, EventArgs e)
        {
            V_End_TSMItem_Click();
        }
        /// <summary>
        /// Internal, so this close sequence can also run from outside the form; ScrV is closed
        /// first, then this main form, which ends the application.
        /// </summary>
        internal void V_End_TSMItem_Click()
        {
            if (null != ScrV)
            {
                ScrV.Close();
            }
            this.Close();
        }

        private void Blue_TSMItem_Click(object sender, EventArgs e)
        {
            // Each color handler updates ScrV, repaints and saves the choice at once.
            _ViewClr = Color.Blue;
            if (null != ScrV)
            {
                ScrV.setRulerColor(_ViewClr);
            }
            Ruler_pbx.Refresh();
            putColor();
        }

        private void Red_TSMItem_Click(object sender, EventArgs e)
        {
            _ViewClr = Color.Red;
            if (null != ScrV)
            {
                ScrV.setRulerColor(_ViewClr);
            }
            Ruler_pbx.Refresh();
            putColor();
        }

        private void Violet_TSMItem_Click(object sender, EventArgs e)
        {
            // Built from RGB values rather than a named color, so putColor stores it as a hex
            // string.
            _ViewClr = Color.FromArgb(73, 55, 89);
            if (null != ScrV)
            {
                ScrV.setRulerColor(_ViewClr);
            }
            Ruler_pbx.Refresh();
            putColor();
        }


        private void Ruler_pbx_MouseClick(object sender, MouseEventArgs e)
        {
            V_Ruler_pbx_MouseClick(e.Location.X, e.Location.Y);
        }
        /// <summary>
        /// Toggles a measurement: the first click stores the start point and passes the pointer's
        /// screen Y to ScrV; the second clears the point, passes -1 (the reset _Locy) and redraws
        /// both rulers.
        /// </summary>
        internal void V_Ruler_pbx_MouseClick(int px, int py)
        {
            if (-1 == _Locx)
            {
                _Locx = px;
                _Locy = py;
                if (null != ScrV)
                {
                    ScrV.setMeasurement(Cursor.Position.Y);
                }
                Ruler_pbx.Refresh();
            }
            else
            {
                _Locx = -1;
                _Locy = -1;
                if (null != ScrV)
                {
                    ScrV.setMeasurement(_Locy);
                    ScrV.V_Refresh();
                }
                Ruler_pbx.Refresh();
            }
        }

        private void stopMove_TSMItem_Click(object sender, EventArgs e)
        {
            // Only stops pointer tracking; the lock flags stay as they are.
            this.Mouse_timer.Enabled = false;
            if (null != ScrV)
            {
                ScrV.stopMove();
            }
        }

        private void restMove_TSMItem_Click(object sender, EventArgs e)
        {
            V_restMove_TSMItem_Click();
        }
        internal void V_restMove_TSMItem_Click()
        {
            // Both locks are cleared before resuming so the form follows the pointer again, then
            // TopMost is restored.
            LockHorizon = false;
            LockVertical = false;
            restMove();
            setTopMost();
        }

        private void restMove()
        {
            // Moves once right away so the form jumps to the pointer without waiting for a tick.
            this.Mouse_timer.Enabled = false;
            setLocation();
            this.Mouse_timer.Enabled = true;

            if (null != ScrV)
            {
                ScrV.restMove();
            }
        }

        private void Set_TSMItem_Click(object sender, EventArgs e)
        {
            // Both rulers are hidden and frozen while the dialog is open, so they neither cover it
            // nor move under it.
            this.Visible = false;
            if (null != ScrV)
            {
                ScrV.Visible = false;
            }
            this.Mouse_timer.Enabled = false;
            if (null != ScrV)
            {
                ScrV.stopMove();
            }
            SetconfigForm frm = new SetconfigForm();
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(Cursor.Position.X + 1, Cursor.Position.Y + 1);
            // On OK the config is reread and passed to ScrV; on cancel the old sizes stay, and
            // either way the timer restarts and both rulers reappear, without clearing LockHorizon
            // as restMove_TSMItem does.
            if (DialogResult.OK == frm.ShowDialog())
            {
                getConfig();
                this.Refresh();
                if (null != ScrV)
                {
                    ScrV.setInch(ScrX_Milli, ScrY_Milli);
                    ScrV.V_Refresh();
                }
            }
            this.Mouse_timer.Enabled = false;
            setLocation();
            this.Mouse_timer.Enabled = true;

            if (null != ScrV)
            {
                ScrV.restMove();
            }
            this.Visible = true;
            if (null != ScrV)
            {
                ScrV.Visible = true;
            }
            this.Focus();
        }

        private void SetTemp_TSMItem_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            if (null != ScrV)
            {
                ScrV.Visible = false;
            }
            this.Mouse_timer.Enabled = false;
            if (null != ScrV)
            {
                ScrV.stopMove();
            }
            SetTemporarySizeForm frm = new SetTemporarySizeForm();
            frm.Owner = this;
            // The dialog gets the current sizes and this form as owner; on OK nothing is reread
            // from file, so the redraw uses whatever ScrX_Milli and ScrY_Milli hold at that point.
            frm.setSize(ScrX_Milli, ScrY_Milli);
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(Cursor.Position.X + 1, Cursor.Position.Y + 1);
            if (DialogResult.OK == frm.ShowDialog())
            {
                this.Refresh();
                if (null != ScrV)
                {
                    ScrV.setInch(ScrX_Milli, ScrY_Milli);
                    ScrV.V_Refresh();
                }
            }
            this.Mouse_timer.Enabled = false;
            setLocation();
            this.Mouse_timer.Enabled = true;

            if (null != ScrV)
            {
                ScrV.restMove();
            }
            this.Visible = true;
            if (null != ScrV)
            {
                ScrV.Visible = true;
            }
            this.Focus();
        }

        /// <summary>
        /// Changes the millimetre sizes for this session only; nothing here writes them to the
        /// config file, and the next getConfig overwrites them.
        /// </summary>
        internal void setTempSize(float p_x, float p_y) {
            this.ScrX_Milli = p_x;
            this.ScrY_Milli = p_y;
        }


        private void Ruler_Horizon_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the picture box has focus.
            // H always sets the lock but turns TopMost off only when ScrV exists.
            switch (e.KeyCode)
            {
                case Keys.H:
                    LockHorizon = true;
                    if (null != ScrV)
                    {
                        this.TopMost = false;
                        ScrV.setLockHorizon();
                    }
                    break;
                case Keys.V:
                    LockVertical = true;
                    if (null != ScrV)
                    {
                        ScrV.setLockVertical();
                    }
                    break;
                case Keys.C:
                    // C clears both locks; ScrV resumes and TopMost is restored only if ScrV
                    // exists.
                    LockHorizon = false;
                    LockVertical = false;
                    if (null != ScrV)
                    {
                        ScrV.restMove();
                        setTopMost();
                    }
                        
                    break;
                case Keys.Escape:
                    EscapeKey();
                    break;
            }
        }

        internal void EscapeKey()
        {
            // Ends any measurement on both rulers; also runs whenever the context menu opens.
            _Locx = -1;
            _Locy = -1;
            Ruler_pbx.Refresh();
            if (null != ScrV)
            {
                ScrV.setMeasurement(_Locy);
                ScrV.V_Refresh();
            }
        }

        /// <summary>
        /// configデータ読み込み
        /// </summary>
        private void getConfig()
        {
            // Any failure, such as a missing file or bad XML, is swallowed, leaving ScrX_Milli and
            // ScrY_Milli at their previous values while _Confc holds a fresh default object.
            try
            {
                _Confc = new ConfigClass();
                using (FileStream fs = new FileStream(string.Format(@"{0}\{1}\{2}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "設定情報", ConfigFileName), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    XmlSerializer sel = new XmlSerializer(_Confc.GetType());
                    _Confc = (ConfigClass)sel.Deserialize(fs);
                    // The decimal settings are narrowed to float for the drawing math.
                    ScrX_Milli = (float)_Confc.Hmm;
                    ScrY_Milli = (float)_Confc.Vmm;
                }
            }
            catch
            {
            }

        }

        private void getColor()
        {
            try
            {
                // The color file holds one XML-serialized string read by ColorTranslator.FromHtml;
                // on any error the current color, Blue by default, stays.
                using (FileStream fs = new FileStream(string.Format(@"{0}\{1}\{2}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "設定情報", ColorFileName), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    XmlSerializer sel = new XmlSerializer(typeof(string));
                    var s = (string)sel.Deserialize(fs);
                    _ViewClr = ColorTranslator.FromHtml(s);
                }
            }
            catch
            {
            }

        }

        private bool putColor()
        {
            // FileMode.Create overwrites the previous color file; any failure returns false
            // instead of throwing.
            var ret = true;
            try
            {
                string r = _ViewClr.Name;
                // A known color's Name is its name, e.g. Blue, while an unnamed opaque color's
                // Name is its ARGB hex starting with ff, so a # is prefixed to give the HTML-style
                // hex that getColor reads back.
                if ("ff".Equals(r.Substring(0, 2)))
                {
                    r = "#" + r;
                }
                using (FileStream fs = new FileStream(string.Format(@"{0}\{1}\{2}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "設定情報", ColorFileName), FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    XmlSerializer sel = new XmlSerializer(typeof(string));
                    sel.Serialize(fs, r);
                }
            }
            catch (Exception)
            {
                ret = false;

            }
            return ret;
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            // Opening the menu, e.g. by right-click, ends any measurement so the orange span does
            // not stay behind it.
            this.EscapeKey();
        }
    }
}
