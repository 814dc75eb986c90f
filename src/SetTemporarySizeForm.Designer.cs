namespace SlideRuler
{
    partial class SetTemporarySizeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Vmm_nupdn = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Hmm_nupdn = new System.Windows.Forms.NumericUpDown();
            this.Regist_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Vmm_nupdn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hmm_nupdn)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Vmm_nupdn);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Hmm_nupdn);
            this.groupBox1.Location = new System.Drawing.Point(5, 12);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(270, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "画面サイズ（mm)";
            // 
            // Vmm_nupdn
            // 
            this.Vmm_nupdn.DecimalPlaces = 1;
            this.Vmm_nupdn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Vmm_nupdn.Location = new System.Drawing.Point(135, 50);
            this.Vmm_nupdn.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Vmm_nupdn.Name = "Vmm_nupdn";
            this.Vmm_nupdn.Size = new System.Drawing.Size(72, 23);
            this.Vmm_nupdn.TabIndex = 2;
            this.Vmm_nupdn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(43, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 23);
            this.label7.TabIndex = 3;
            this.label7.Text = "横";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(43, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 23);
            this.label6.TabIndex = 4;
            this.label6.Text = "縦";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Hmm_nupdn
            // 
            this.Hmm_nupdn.DecimalPlaces = 1;
            this.Hmm_nupdn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Hmm_nupdn.Location = new System.Drawing.Point(135, 24);
            this.Hmm_nupdn.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Hmm_nupdn.Name = "Hmm_nupdn";
            this.Hmm_nupdn.Size = new System.Drawing.Size(72, 23);
            this.Hmm_nupdn.TabIndex = 1;
            this.Hmm_nupdn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Regist_btn
            // 
            this.Regist_btn.Location = new System.Drawing.Point(5, 102);
            this.Regist_btn.Name = "Regist_btn";
            this.Regist_btn.Size = new System.Drawing.Size(90, 23);
            this.Regist_btn.TabIndex = 5;
            this.Regist_btn.Text = "OK";
            this.Regist_btn.UseVisualStyleBackColor = true;
            this.Regist_btn.Click += new System.EventHandler(this.Regist_btn_Click);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.Location = new System.Drawing.Point(185, 102);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(90, 23);
            this.Cancel_btn.TabIndex = 6;
            this.Cancel_btn.Text = "キャンセル";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // SetTemporarySizeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ClientSize = new System.Drawing.Size(284, 137);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.Regist_btn);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetTemporarySizeForm";
            this.Text = "一時画面サイズ設定";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Vmm_nupdn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hmm_nupdn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown Vmm_nupdn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown Hmm_nupdn;
        private System.Windows.Forms.Button Regist_btn;
        private System.Windows.Forms.Button Cancel_btn;
    }
}
