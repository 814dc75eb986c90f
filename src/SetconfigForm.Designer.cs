namespace SlideRuler
{
    partial class SetconfigForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetconfigForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.InchSize_nupdn = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.Vmm_nupdn = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Hmm_nupdn = new System.Windows.Forms.NumericUpDown();
            this.InchSize_cbx = new System.Windows.Forms.ComboBox();
            this.AspectRatio_Tlbl = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Regist_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InchSize_nupdn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vmm_nupdn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hmm_nupdn)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.InchSize_nupdn);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Vmm_nupdn);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Hmm_nupdn);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(5, 120);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(270, 140);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "画面サイズ";
            // 
            // InchSize_nupdn
            // 
            this.InchSize_nupdn.DecimalPlaces = 1;
            this.InchSize_nupdn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.InchSize_nupdn.Location = new System.Drawing.Point(135, 31);
            this.InchSize_nupdn.Name = "InchSize_nupdn";
            this.InchSize_nupdn.Size = new System.Drawing.Size(72, 23);
            this.InchSize_nupdn.TabIndex = 25;
            this.InchSize_nupdn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InchSize_nupdn.Value = new decimal(new int[] {
            141,
            0,
            0,
            65536});
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 33);
            this.label1.TabIndex = 24;
            this.label1.Text = "インチサイズ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Vmm_nupdn
            // 
            this.Vmm_nupdn.DecimalPlaces = 1;
            this.Vmm_nupdn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Vmm_nupdn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Vmm_nupdn.Location = new System.Drawing.Point(135, 110);
            this.Vmm_nupdn.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Vmm_nupdn.Name = "Vmm_nupdn";
            this.Vmm_nupdn.Size = new System.Drawing.Size(72, 23);
            this.Vmm_nupdn.TabIndex = 18;
            this.Vmm_nupdn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Vmm_nupdn.Value = new decimal(new int[] {
            214,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(12, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 33);
            this.label5.TabIndex = 14;
            this.label5.Text = "サイズ（mm)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(43, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 23);
            this.label7.TabIndex = 15;
            this.label7.Text = "横";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(43, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 23);
            this.label6.TabIndex = 16;
            this.label6.Text = "縦";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Hmm_nupdn
            // 
            this.Hmm_nupdn.DecimalPlaces = 1;
            this.Hmm_nupdn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Hmm_nupdn.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Hmm_nupdn.Location = new System.Drawing.Point(135, 83);
            this.Hmm_nupdn.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Hmm_nupdn.Name = "Hmm_nupdn";
            this.Hmm_nupdn.Size = new System.Drawing.Size(72, 23);
            this.Hmm_nupdn.TabIndex = 17;
            this.Hmm_nupdn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Hmm_nupdn.Value = new decimal(new int[] {
            285,
            0,
            0,
            0});
            // 
            // InchSize_cbx
            // 
            this.InchSize_cbx.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.InchSize_cbx.FormattingEnabled = true;
            this.InchSize_cbx.Location = new System.Drawing.Point(5, 43);
            this.InchSize_cbx.Margin = new System.Windows.Forms.Padding(0);
            this.InchSize_cbx.Name = "InchSize_cbx";
            this.InchSize_cbx.Size = new System.Drawing.Size(260, 24);
            this.InchSize_cbx.TabIndex = 29;
            // 
            // AspectRatio_Tlbl
            // 
            this.AspectRatio_Tlbl.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AspectRatio_Tlbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AspectRatio_Tlbl.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AspectRatio_Tlbl.ForeColor = System.Drawing.Color.White;
            this.AspectRatio_Tlbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AspectRatio_Tlbl.Location = new System.Drawing.Point(5, 20);
            this.AspectRatio_Tlbl.Margin = new System.Windows.Forms.Padding(0);
            this.AspectRatio_Tlbl.Name = "AspectRatio_Tlbl";
            this.AspectRatio_Tlbl.Size = new System.Drawing.Size(115, 23);
            this.AspectRatio_Tlbl.TabIndex = 41;
            this.AspectRatio_Tlbl.Text = "縦横比 １６：９";
            this.AspectRatio_Tlbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.AspectRatio_Tlbl);
            this.groupBox2.Controls.Add(this.InchSize_cbx);
            this.groupBox2.Location = new System.Drawing.Point(5, 12);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(270, 100);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "インチサイズ選択";
            // 
            // Regist_btn
            // 
            this.Regist_btn.Location = new System.Drawing.Point(5, 270);
            this.Regist_btn.Name = "Regist_btn";
            this.Regist_btn.Size = new System.Drawing.Size(90, 23);
            this.Regist_btn.TabIndex = 43;
            this.Regist_btn.Text = "登録";
            this.Regist_btn.UseVisualStyleBackColor = true;
            this.Regist_btn.Click += new System.EventHandler(this.Regist_btn_Click);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.Location = new System.Drawing.Point(185, 270);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(90, 23);
            this.Cancel_btn.TabIndex = 44;
            this.Cancel_btn.Text = "キャンセル";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // SetconfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ClientSize = new System.Drawing.Size(284, 311);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.Regist_btn);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetconfigForm";
            this.Text = "設定";
            this.Load += new System.EventHandler(this.SetconfigForm_Load);
            this.Shown += new System.EventHandler(this.SetconfigForm_Shown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InchSize_nupdn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vmm_nupdn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hmm_nupdn)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown InchSize_nupdn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown Vmm_nupdn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown Hmm_nupdn;
        private System.Windows.Forms.ComboBox InchSize_cbx;
        private System.Windows.Forms.Label AspectRatio_Tlbl;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button Regist_btn;
        private System.Windows.Forms.Button Cancel_btn;
    }
}
