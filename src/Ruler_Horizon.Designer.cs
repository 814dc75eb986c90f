namespace SlideRuler
{
    partial class Ruler_Horizon
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ruler_Horizon));
            this.Mouse_timer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.End_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopMove_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restMove_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Clr_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Blue_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Red_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Violet_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Set_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetTemp_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Close_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Ruler_pbx = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ruler_pbx)).BeginInit();
            this.SuspendLayout();
            // 
            // Mouse_timer
            // 
            this.Mouse_timer.Interval = 50;
            this.Mouse_timer.Tick += new System.EventHandler(this.Mouse_timer_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.End_TSMItem,
            this.stopMove_TSMItem,
            this.restMove_TSMItem,
            this.Clr_TSMItem,
            this.Set_TSMItem,
            this.SetTemp_TSMItem,
            this.Close_TSMItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 180);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // End_TSMItem
            // 
            this.End_TSMItem.Name = "End_TSMItem";
            this.End_TSMItem.Size = new System.Drawing.Size(180, 22);
            this.End_TSMItem.Text = "終了";
            this.End_TSMItem.Click += new System.EventHandler(this.End_TSMItem_Click);
            // 
            // stopMove_TSMItem
            // 
            this.stopMove_TSMItem.Name = "stopMove_TSMItem";
            this.stopMove_TSMItem.Size = new System.Drawing.Size(180, 22);
            this.stopMove_TSMItem.Text = "移動停止";
            this.stopMove_TSMItem.Click += new System.EventHandler(this.stopMove_TSMItem_Click);
            // 
            // restMove_TSMItem
            // 
            this.restMove_TSMItem.Name = "restMove_TSMItem";
            this.restMove_TSMItem.Size = new System.Drawing.Size(180, 22);
            this.restMove_TSMItem.Text = "移動再開";
            this.restMove_TSMItem.Click += new System.EventHandler(this.restMove_TSMItem_Click);
            // 
            // Clr_TSMItem
            // 
            this.Clr_TSMItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Blue_TSMItem,
            this.Red_TSMItem,
            this.Violet_TSMItem});
            this.Clr_TSMItem.Name = "Clr_TSMItem";
            this.Clr_TSMItem.Size = new System.Drawing.Size(180, 22);
            this.Clr_TSMItem.Text = "色変更";
            // 
            // Blue_TSMItem
            // 
            this.Blue_TSMItem.Name = "Blue_TSMItem";
            this.Blue_TSMItem.Size = new System.Drawing.Size(86, 22);
            this.Blue_TSMItem.Text = "青";
            this.Blue_TSMItem.Click += new System.EventHandler(this.Blue_TSMItem_Click);
            // 
            // Red_TSMItem
            // 
            this.Red_TSMItem.Name = "Red_TSMItem";
            this.Red_TSMItem.Size = new System.Drawing.Size(86, 22);
            this.Red_TSMItem.Text = "赤";
            this.Red_TSMItem.Click += new System.EventHandler(this.Red_TSMItem_Click);
            // 
            // Violet_TSMItem
            // 
            this.Violet_TSMItem.Name = "Violet_TSMItem";
            this.Violet_TSMItem.Size = new System.Drawing.Size(86, 22);
            this.Violet_TSMItem.Text = "紫";
            this.Violet_TSMItem.Click += new System.EventHandler(this.Violet_TSMItem_Click);
            // 
            // Set_TSMItem
            // 
            this.Set_TSMItem.Name = "Set_TSMItem";
            this.Set_TSMItem.Size = new System.Drawing.Size(180, 22);
            this.Set_TSMItem.Text = "設定";
            this.Set_TSMItem.Click += new System.EventHandler(this.Set_TSMItem_Click);
            // 
            // SetTemp_TSMItem
            // 
            this.SetTemp_TSMItem.Name = "SetTemp_TSMItem";
            this.SetTemp_TSMItem.Size = new System.Drawing.Size(180, 22);
            this.SetTemp_TSMItem.Text = "一時画面サイズ設定";
            this.SetTemp_TSMItem.Click += new System.EventHandler(this.SetTemp_TSMItem_Click);
            // 
            // Close_TSMItem
            // 
            this.Close_TSMItem.Name = "Close_TSMItem";
            this.Close_TSMItem.Size = new System.Drawing.Size(180, 22);
            this.Close_TSMItem.Text = "メニュー閉じる";
            // 
            // Ruler_pbx
            // 
            this.Ruler_pbx.BackColor = System.Drawing.Color.Transparent;
            this.Ruler_pbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ruler_pbx.Location = new System.Drawing.Point(0, 0);
            this.Ruler_pbx.Margin = new System.Windows.Forms.Padding(0);
            this.Ruler_pbx.Name = "Ruler_pbx";
            this.Ruler_pbx.Size = new System.Drawing.Size(909, 47);
            this.Ruler_pbx.TabIndex = 1;
            this.Ruler_pbx.TabStop = false;
            this.Ruler_pbx.Paint += new System.Windows.Forms.PaintEventHandler(this.Ruler_pbx_Paint);
            this.Ruler_pbx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Ruler_pbx_MouseClick);
            // 
            // Ruler_Horizon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 47);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.Ruler_pbx);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Ruler_Horizon";
            this.Text = "Ruler__Horizon";
            this.Load += new System.EventHandler(this.Ruler_Horizon_Load);
            this.Shown += new System.EventHandler(this.Ruler_Horizon_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ruler_Horizon_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ruler_pbx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Timer Mouse_timer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem End_TSMItem;
        private System.Windows.Forms.ToolStripMenuItem Clr_TSMItem;
        private System.Windows.Forms.ToolStripMenuItem Blue_TSMItem;
        private System.Windows.Forms.ToolStripMenuItem Red_TSMItem;
        private System.Windows.Forms.ToolStripMenuItem Violet_TSMItem;
        private System.Windows.Forms.PictureBox Ruler_pbx;
        private System.Windows.Forms.ToolStripMenuItem stopMove_TSMItem;
        private System.Windows.Forms.ToolStripMenuItem restMove_TSMItem;
        private System.Windows.Forms.ToolStripMenuItem Set_TSMItem;
        private System.Windows.Forms.ToolStripMenuItem Close_TSMItem;
        private System.Windows.Forms.ToolStripMenuItem SetTemp_TSMItem;
    }
}
