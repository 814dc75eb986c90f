/*
 * Edits the screen size used for scaling. A combo box lists 16:9 panel sizes from a built-in
 * table, and picking one copies its inch size, width and height in millimetres into three numeric
 * fields that can still be adjusted by hand. Load builds the list first. Shown then restores the
 * saved values from PCconfig.xml in the 設定情報 folder beside the executable, falling back to the
 * 14.1-inch row, and only afterwards attaches the combo box handler. Register serializes the
 * fields back to that file and closes with OK, while Cancel closes without writing.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace SlideRuler
{
    public partial class SetconfigForm : System.Windows.Forms.Form
    {
        // 設定ファイル名
        string ConfigFileName = "PCconfig.xml";
        /// <summary>
        /// One row per table entry: display text, row number as Idx, then inch, width and height.
        /// Idx equals the row position, so it can index Rows directly.
        /// </summary>
        DataTable _DspSize;
        /// <summary>
        /// Each row holds the inch size, the width in mm and the height in mm, in that order, as
        /// the Load loop reads them.
        /// </summary>
        float[,] _InchSize16_9 = new float[,] {{10.0f, 221.4f,	124.5f},
                                                {11.0f, 243.5f ,137.0f},
                                                {12.0f, 265.7f ,149.4f},
                                                {13.0f,	287.8f	,161.9f},
                                                {14.0f,	309.9f,	174.3f},
                                                {14.1f,	312.1f,	175.6f},
                                                {15.0f,	332.1f,	186.8f},
                                                {15.6f,	345.3f,	194.2f},
                                                {16.0f,	354.2f,	199.2f},
                                                {17.0f,	376.3f,	211.7f},
                                                {17.3f,	383.0f,	215.4f},
                                                {18.0f,	398.5f,	224.1f},
                                                {19.0f,	420.6f,	236.6f},
                                                {20.0f,	442.8f,	249.1f},
                                                {21.0f,	464.9f,	261.5f},
                                                {22.0f,	487.0f,	274.0f},
                                                {23.0f,	509.2f,	286.4f},
                                                {24.0f,	531.3f,	298.9f} };
        /// <summary>
        /// getConfig assigns this first, so putConfig has an object to fill even when reading the
        /// file failed.
        /// </summary>
        ConfigClass _Confc;

        public SetconfigForm()
        {
            InitializeComponent();
        }

        private void SetconfigForm_Load(object sender, EventArgs e)
        {
            _DspSize = new DataTable();
            _DspSize.Columns.Add("DspInch", typeof(string));
            _DspSize.Columns.Add("Idx", typeof(int));
            _DspSize.Columns.Add("Inch", typeof(float));
            _DspSize.Columns.Add("Size_W", typeof(float));
            _DspSize.Columns.Add("Size_H", typeof(float));
            for(int cnt=0;cnt<_InchSize16_9.GetLength(0);cnt++)
            {
                _DspSize.Rows.Add(string.Format("{0:F1}インチ {1:F1}mm x {2:F1}mm", _InchSize16_9[cnt, 0], _InchSize16_9[cnt, 1], _InchSize16_9[cnt, 2]), cnt, _InchSize16_9[cnt, 0], _InchSize16_9[cnt, 1], _InchSize16_9[cnt, 2]);
            }
            // Binding selects row 0, but the change handler is not attached yet, so the numeric
            // fields keep their designer values here.
            InchSize_cbx.DataSource = _DspSize;
            InchSize_cbx.DisplayMember = _DspSize.Columns["DspInch"].ColumnName;
            InchSize_cbx.ValueMember = _DspSize.Columns["Idx"].ColumnName;

        }

        private void SetconfigForm_Shown(object sender, EventArgs e)
        {
            getConfig();
            // Attached only after getConfig, so restoring the saved index does not overwrite the
            // saved inch and millimetre values with those of the table row.
            InchSize_cbx.SelectedIndexChanged += new EventHandler(this.InchSize_cbx_SelectedIndexChanged);

        }

        private void InchSize_cbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idx = (int)InchSize_cbx.SelectedValue;
            // Convert.ToDecimal on a float keeps about seven significant digits, so 14.1f arrives
            // as 14.1 rather than a long binary fraction.
            InchSize_nupdn.Value = Convert.ToDecimal((float)_DspSize.Rows[idx]["Inch"]);
            Hmm_nupdn.Value = Convert.ToDecimal((float)_DspSize.Rows[idx]["Size_W"]);
            Vmm_nupdn.Value = Convert.ToDecimal((float)_DspSize.Rows[idx]["Size_H"]);

        }
        private void getConfig()
        {
            // XMLの取得
            try
            {
                // Created before opening the file, so a fresh object remains for putConfig if the
                // file is missing or unreadable.
                _Confc = new ConfigClass();
                using (FileStream srFileStream = new FileStream(string.Format(@"{0}\{1}\{2}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),"設定情報", ConfigFileName), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    var srSerializer = new XmlSerializer(_Confc.GetType());
                    _Confc = (ConfigClass)srSerializer.Deserialize(srFileStream);
                    // Setting SelectedIndex here does not fire the handler, because it is attached
                    // only after this method returns.
                    InchSize_cbx.SelectedIndex = _Confc.InchSize_cbx_idx;
                    InchSize_nupdn.Value = _Confc.InchSize;
                    Hmm_nupdn.Value = _Confc.Hmm;
                    Vmm_nupdn.Value = _Confc.Vmm;
                }
            }
            catch
            {
                // Any exception lands here, such as a missing file, bad XML, an index outside the
                // list or a value outside a field's Minimum and Maximum. Row 5 is the 14.1-inch
                // entry.
                InchSize_cbx.SelectedIndex = 5;

                int idx = (int)InchSize_cbx.SelectedValue;
                InchSize_nupdn.Value = Convert.ToDecimal((float)_DspSize.Rows[idx]["Inch"]);
                Hmm_nupdn.Value = Convert.ToDecimal((float)_DspSize.Rows[idx]["Size_W"]);
                Vmm_nupdn.Value = Convert.ToDecimal((float)_DspSize.Rows[idx]["Size_H"]);

            }

        }

        private bool putConfig()
        {
            bool ret = true;
            // XMLに書き込み
            try
            {
                _Confc.InchSize_cbx_idx = InchSize_cbx.SelectedIndex;
                _Confc.InchSize = InchSize_nupdn.Value;
                _Confc.Hmm = Hmm_nupdn.Value;
                _Confc.Vmm = Vmm_nupdn.Value;
                // FileMode.Create replaces any existing file. If the 設定情報 folder does not exist,
                // the constructor throws and the method returns false.
                using (FileStream srFileStream = new FileStream(string.Format(@"{0}\{1}\{2}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "設定情報", ConfigFileName), FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    var srSerializer = new XmlSerializer(_Confc.GetType());
                    srSerializer.Serialize(srFileStream, _Confc);
                }
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        private void Regist_btn_Click(object sender, EventArgs e)
        {
            // The dialog stays open when the settings could not be saved.
            if (!putConfig())
            {
                MessageBox.Show(this, "設定を保存できませんでした。", this.Text);
                return;
            }
            // Setting DialogResult before Close lets ShowDialog return OK to its caller only after
            // a successful save.
            this.DialogResult = DialogResult.OK;
            Close();

        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            // Closing here skips putConfig, so the file keeps its previous contents even if the
            // fields were edited.
            this.DialogResult = DialogResult.Cancel;
            Close();

        }
    }
}
