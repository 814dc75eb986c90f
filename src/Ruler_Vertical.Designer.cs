namespace SlideRuler
{
    partial class Ruler_Vertical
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ruler_Vertical));
            this.Ruler_pbx = new System.Windows.Forms.PictureBox();
            this.Mouse_timer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.End_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restMove_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Close_TSMItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Ruler_pbx)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ruler_pbx
            // 
            this.Ruler_pbx.BackColor = System.Drawing.Color.Transparent;
            this.Ruler_pbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ruler_pbx.Location = new System.Drawing.Point(0, 0);
            this.Ruler_pbx.Margin = new System.Windows.Forms.Padding(0);
            this.Ruler_pbx.Name = "Ruler_pbx";
            this.Ruler_pbx.Size = new System.Drawing.Size(120, 603);
            this.Ruler_pbx.TabIndex = 0;
            this.Ruler_pbx.TabStop = false;
            this.Ruler_pbx.Paint += new System.Windows.Forms.PaintEventHandler(this.Ruler_pbx_Paint);
            this.Ruler_pbx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Ruler_pbx_MouseClick);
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
            this.restMove_TSMItem,
            this.Close_TSMItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(138, 70);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // End_TSMItem
            // 
            this.End_TSMItem.Name = "End_TSMItem";
            this.End_TSMItem.Size = new System.Drawing.Size(137, 22);
            this.End_TSMItem.Text = "終了";
            this.End_TSMItem.Click += new System.EventHandler(this.End_TSMItem_Click);
            // 
            // restMove_TSMItem
            // 
            this.restMove_TSMItem.Name = "restMove_TSMItem";
            this.restMove_TSMItem.Size = new System.Drawing.Size(137, 22);
            this.restMove_TSMItem.Text = "移動再開";
            this.restMove_TSMItem.Click += new System.EventHandler(this.restMove_TSMItem_Click);
            // 
            // Close_TSMItem
            // 
            this.Close_TSMItem.Name = "Close_TSMItem";
            this.Close_TSMItem.Size = new System.Drawing.Size(137, 22);
            this.Close_TSMItem.Text = "メニュー閉じる";
            // 
            // Ruler_Vertical
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(120, 603);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.Ruler_pbx);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Ruler_Vertical";
            this.Text = "Ruler_Vertical";
            this.Load += new System.EventHandler(this.Ruler_Vertical_Load);
            this.Shown += new System.EventHandler(this.Ruler_Vertical_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ruler_Vertical_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Ruler_pbx)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox Ruler_pbx;
        private System.Windows.Forms.Timer Mouse_timer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem End_TSMItem;
        private System.Windows.Forms.ToolStripMenuItem restMove_TSMItem;
        private System.Windows.Forms.ToolStripMenuItem Close_TSMItem;
    }
}
