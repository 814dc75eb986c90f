using System;
using System.Windows.Forms;

namespace SlideRuler
{
    /// <summary>
    /// Screen size for this session only; the owning Ruler_Horizon gets the result and nothing is
    /// saved to the file.
    /// </summary>
    public partial class SetTemporarySizeForm : System.Windows.Forms.Form
    {
        public SetTemporarySizeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the current width and height in millimetres.
        /// </summary>
        internal void setSize(float p_x, float p_y)
        {
            Hmm_nupdn.Value = Convert.ToDecimal(p_x);
            Vmm_nupdn.Value = Convert.ToDecimal(p_y);
        }

        private void Regist_btn_Click(object sender, EventArgs e)
        {
            ((Ruler_Horizon)Owner).setTempSize((float)Hmm_nupdn.Value, (float)Vmm_nupdn.Value);
            this.DialogResult = DialogResult.OK;
            Close();

        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();

        }
    }
}
