/*
 * Shows a narrow, 40% opaque, borderless, topmost strip at the left of the primary screen that
 * follows the mouse sideways on a 50 ms timer and draws millimetre ticks down its height, scaled
 * by the screen's pixel height divided by ScrY_Milli. A Ruler_Horizon set through setParent
 * receives this form's clicks, menu choices and key presses. It drives the strip back through the
 * internal notification methods: colour, measurement start, locking, stopping or resuming
 * movement, and scale. setParent must run before the form is shown, since Shown and the handlers
 * call straight into Parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SlideRuler
{
    public partial class Ruler_Vertical : Form
    {
        private Ruler_Horizon Parent;

        private Color _ViewClr = Color.Blue;
        private float ScrX_Milli = 285;
        private float ScrY_Milli = 214;
        private float Start_X = 15;
        private float Start_Y = 0;
        private float Memori_One = 1.0f;
        private float Memori_Five = 2.5f;
        private float Memori_Ten = 4.0f;
        /// <summary>
        /// Y of the measurement start in screen pixels, set by setMeasurement or cleared by the C
        /// key. -1 means no measurement, which turns off the orange bar, the distance label and the
        /// per-tick repaint in setLocation.
        /// </summary>
        int _Locy = -1;

        /// <summary>
        /// When true, setLocation stops following the mouse X; within this class only restMove
        /// clears it.
        /// </summary>
        private bool LockVertical;


        public Ruler_Vertical()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the screen's width and height in millimetres; only the height is used for this
        /// ruler's tick spacing.
        /// </summary>
        public Ruler_Vertical(float Sx_M,float Sy_M)
        {
            InitializeComponent();
            ScrX_Milli = Sx_M;
            ScrY_Milli = Sy_M;
        }

        internal void setParent(Ruler_Horizon pfm)
        {
            Parent = pfm;
        }

        /// <summary>
        /// Replaces the designer's 120 x 603 size with a 35-pixel-wide strip as tall as the primary
        /// screen, placed at the top-left corner.
        /// </summary>
        private void Ruler_Vertical_Load(object sender, EventArgs e)
        {
            this.Opacity = 0.4;
            this.FormBorderStyle = FormBorderStyle.None;
            var sizebound = Screen.PrimaryScreen.Bounds;
            this.Width = 35;
            this.Height = sizebound.Height;
            this.Location = new System.Drawing.Point(0, 0);
            this.TopMost = true;

        }

        /// <summary>
        /// Starts following the mouse and then calls Parent.setTopMost, so Parent must already be
        /// set.
        /// </summary>
        private void Ruler_Vertical_Shown(object sender, EventArgs e)
        {
            Mouse_timer.Enabled = true;

            Parent.setTopMost();

        }

        private void Ruler_pbx_Paint(object sender, PaintEventArgs e)
        {
            Pen _Pen = new Pen(_ViewClr, 1);
            SolidBrush _Sb = new SolidBrush(_ViewClr);
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            var sizebound = Screen.PrimaryScreen.Bounds;
            e.Graphics.DrawRectangle(_Pen, this.Start_X, this.Start_Y, this.Width - Start_X - 1, this.Height);
            Font _Font = new Font("MS UI Gothic", 8);
            // Pixels per millimetre: a 1080-pixel-high screen with ScrY_Milli of 214 gives about
            // 5.05, so the 10 mm mark sits about 50 pixels down.
            float oneSpace = (sizebound.Height / ScrY_Milli);
            _Pen.Color = this._ViewClr;
            // Every 10th mark spans the full width right of Start_X and is labelled with cnt_y /
            // 10, and every 5th spans half of it. The rest span a fifth, so with the 35-pixel
            // width and Start_X of 15 the marks are 20, 10 and 4 pixels long.
            for (int cnt_y = 1; cnt_y < this.ScrY_Milli; cnt_y++)
            {
                if (cnt_y % 10 == 0)
                {
                    e.Graphics.DrawLine(_Pen, Start_X, Start_Y + (oneSpace * cnt_y), Start_X + (this.Width - Start_X), Start_Y + (oneSpace * cnt_y));
                    e.Graphics.DrawString(string.Format("{0,2}", cnt_y / 10), _Font, _Sb, 0, Start_Y + (oneSpace * cnt_y));
                }
                else if (cnt_y % 5 == 0)
                {
                    e.Graphics.DrawLine(_Pen, Start_X, Start_Y + (oneSpace * cnt_y), Start_X + (this.Width - Start_X) / 2.0f, Start_Y + (oneSpace * cnt_y));
                }
                else
                {
                    e.Graphics.DrawLine(_Pen, Start_X, Start_Y + (oneSpace * cnt_y), Start_X + (this.Width - Start_X) / 5.0f, Start_Y + (oneSpace * cnt_y));
                }
            }
            if (-1 != _Locy)
            {
                _Pen.Color = Color.Orange;
                _Pen.Width = 3;
                // The form is borderless and kept at Top 0, so the screen Y from Cursor.Position
                // matches the picture box's Y here.
                e.Graphics.DrawLine(_Pen, 2, _Locy, 2, Cursor.Position.Y);

                // Distance in whole millimetres, truncated toward zero and negative when the
                // cursor is above the start. For example, 252 pixels at 5.05 pixels per mm gives
                // 49.9, shown as 49mm; under one millimetre no label is drawn.
                int Dely = (int)((Cursor.Position.Y - _Locy) / oneSpace);
                if (0 != Dely)
                {
                    e.Graphics.FillRectangle(Brushes.Black, Start_X + 5, (Cursor.Position.Y - 20), 14, 40);
                    StringFormat sfm = new StringFormat();
                    sfm.FormatFlags = StringFormatFlags.DirectionVertical;
                    string dsptxt = string.Format("{0}mm", Dely);
                    e.Graphics.DrawString(dsptxt,
                        _Font, Brushes.White,
                        Start_X + 4, (Cursor.Position.Y - 20),
                        sfm);
                    sfm.Dispose();
                }
            }

            _Pen.Dispose();
            _Sb.Dispose();
            _Font.Dispose();

        }

        /// <summary>
        /// Runs on every timer tick and from restMove. It moves the form to the cursor X unless
        /// locked and pins it to the top edge. It repaints only while a measurement is active, so
        /// the orange bar tracks the cursor.
        /// </summary>
        private void setLocation()
        {
            int mousex = Cursor.Position.X;
            if (false == LockVertical)
            {
                this.Left = mousex;
            }
            this.Top = 0;
            if (-1 != _Locy)
            {
                Ruler_pbx.Refresh();
            }
        }

        #region 呼び出し元からの通知処理

        internal void setRulerColor(Color p_clr)
        {
            _ViewClr = p_clr;
            this.Ruler_pbx.Refresh();
        }
        internal void setMeasurement(int p_Locy)
        {
            this._Locy = p_Locy;
            if (-1 != _Locy)
            {
                Ruler_pbx.Refresh();
            }
        }
        /// <summary>
        /// Turning TopMost on then off leaves the form out of the topmost layer, and Activate gives
        /// it focus so that KeyDown below receives C and Escape.
        /// </summary>
        internal void setLockHorizon()
        {
            this.TopMost = true;
            this.TopMost = false;
            this.Activate();
        }
        internal void setLockVertical()
        {
            this.LockVertical = true;
        }
        internal void stopMove()
        {
            Mouse_timer.Enabled = false;
        }
        internal void restMove()
        {
            LockVertical = false;
            // setLockHorizon took the ruler out of the topmost layer.
            this.TopMost = true;
            Mouse_timer.Enabled = false;
            setLocation();
            Mouse_timer.Enabled = true;
        }
        internal void V_Refresh()
        {
            this.Ruler_pbx.Refresh();
        }
        /// <summary>
        /// Both sizes are stored, but only Sy_M changes the tick spacing on this ruler.
        /// </summary>
        internal void setInch(float Sx_M, float Sy_M)
        {
            ScrX_Milli = Sx_M;
            ScrY_Milli = Sy_M;
            this.Ruler_pbx.Refresh();
        }
        #endregion

        #region 呼び出し元へのイベント通知処理

        private void End_TSMItem_Click(object sender, EventArgs e)
        {
            Parent.V_End_TSMItem_Click();

        }

        private void restMove_TSMItem_Click(object sender, EventArgs e)
        {
            Parent.V_restMove_TSMItem_Click();
        }

        /// <summary>
        /// Passes the cursor's screen position rather than the click point inside the picture box.
        /// </summary>
        private void Ruler_pbx_MouseClick(object sender, MouseEventArgs e)
        {
            Parent.V_Ruler_pbx_MouseClick(Cursor.Position.X, Cursor.Position.Y);
        }

        #endregion //--イベント通知処理

        /// <summary>
        /// Pausing the timer while the form moves and restarting it afterwards makes the next tick
        /// come a full interval after setLocation returns.
        /// </summary>
        private void Mouse_timer_Tick(object sender, EventArgs e)
        {
            Mouse_timer.Enabled = false;
            setLocation();
            Mouse_timer.Enabled = true;
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            Parent.EscapeKey();
        }

        private void Ruler_Vertical_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Clears the measurement and repaints without the bar before asking Parent to
                // resume movement.
                case Keys.C:
                    _Locy = -1;
                    Ruler_pbx.Refresh();
                    Parent.V_restMove_TSMItem_Click();
                    break;
                case Keys.Escape:
                    Parent.EscapeKey();
                    break;
            }
        }
    }
}
