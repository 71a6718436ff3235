namespace imagepu
{
    partial class ImagePickupFm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagePickupFm));
            this.PupImage_pbx = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wheelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InitSize_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyhelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GuideEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormClose_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.PupImage_pbx)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PupImage_pbx
            // 
            this.PupImage_pbx.BackColor = System.Drawing.Color.Snow;
            this.PupImage_pbx.ContextMenuStrip = this.contextMenuStrip1;
            this.PupImage_pbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PupImage_pbx.Location = new System.Drawing.Point(0, 0);
            this.PupImage_pbx.Name = "PupImage_pbx";
            this.PupImage_pbx.Size = new System.Drawing.Size(57, 57);
            this.PupImage_pbx.TabIndex = 0;
            this.PupImage_pbx.TabStop = false;
            this.PupImage_pbx.Click += new System.EventHandler(this.PupImage_pbx_Click);
            this.PupImage_pbx.Paint += new System.Windows.Forms.PaintEventHandler(this.PupImage_pbx_Paint);
            this.PupImage_pbx.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PupImage_pbx_MouseMove);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wheelToolStripMenuItem,
            this.InitSize_ToolStripMenuItem,
            this.imageToolStripMenuItem,
            this.keyhelpToolStripMenuItem,
            this.GuideEndToolStripMenuItem,
            this.FormClose_ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(163, 136);
            // 
            // wheelToolStripMenuItem
            // 
            this.wheelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.whSizeToolStripMenuItem,
            this.wSizeToolStripMenuItem,
            this.hSizeToolStripMenuItem});
            this.wheelToolStripMenuItem.Name = "wheelToolStripMenuItem";
            this.wheelToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.wheelToolStripMenuItem.Text = "マウスホイール動作";
            // 
            // whSizeToolStripMenuItem
            // 
            this.whSizeToolStripMenuItem.Name = "whSizeToolStripMenuItem";
            this.whSizeToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.whSizeToolStripMenuItem.Text = "幅、高さ";
            this.whSizeToolStripMenuItem.Click += new System.EventHandler(this.whSizeToolStripMenuItem_Click);
            // 
            // wSizeToolStripMenuItem
            // 
            this.wSizeToolStripMenuItem.Name = "wSizeToolStripMenuItem";
            this.wSizeToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.wSizeToolStripMenuItem.Text = "幅のみ";
            this.wSizeToolStripMenuItem.Click += new System.EventHandler(this.wSizeToolStripMenuItem_Click);
            // 
            // hSizeToolStripMenuItem
            // 
            this.hSizeToolStripMenuItem.Name = "hSizeToolStripMenuItem";
            this.hSizeToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.hSizeToolStripMenuItem.Text = "高さのみ";
            this.hSizeToolStripMenuItem.Click += new System.EventHandler(this.hSizeToolStripMenuItem_Click);
            // 
            // InitSize_ToolStripMenuItem
            // 
            this.InitSize_ToolStripMenuItem.Name = "InitSize_ToolStripMenuItem";
            this.InitSize_ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.InitSize_ToolStripMenuItem.Text = "初期サイズに戻す";
            this.InitSize_ToolStripMenuItem.Click += new System.EventHandler(this.InitSize_ToolStripMenuItem_Click);
            // 
            // imageToolStripMenuItem
            // 
            this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
            this.imageToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.imageToolStripMenuItem.Text = "イメージ表示";
            this.imageToolStripMenuItem.Click += new System.EventHandler(this.imageToolStripMenuItem_Click);
            // 
            // keyhelpToolStripMenuItem
            // 
            this.keyhelpToolStripMenuItem.Name = "keyhelpToolStripMenuItem";
            this.keyhelpToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.keyhelpToolStripMenuItem.Text = "キーガイド表示";
            this.keyhelpToolStripMenuItem.Click += new System.EventHandler(this.keyhelpToolStripMenuItem_Click);
            // 
            // GuideEndToolStripMenuItem
            // 
            this.GuideEndToolStripMenuItem.Name = "GuideEndToolStripMenuItem";
            this.GuideEndToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.GuideEndToolStripMenuItem.Text = "ガイド枠終了";
            this.GuideEndToolStripMenuItem.Click += new System.EventHandler(this.GuideEndToolStripMenuItem_Click);
            // 
            // FormClose_ToolStripMenuItem
            // 
            this.FormClose_ToolStripMenuItem.Name = "FormClose_ToolStripMenuItem";
            this.FormClose_ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.FormClose_ToolStripMenuItem.Text = "全て終了";
            this.FormClose_ToolStripMenuItem.Click += new System.EventHandler(this.FormClose_ToolStripMenuItem_Click);
            // 
            // ImagePickupFm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(57, 57);
            this.Controls.Add(this.PupImage_pbx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ImagePickupFm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ImagePickupFm";
            this.Activated += new System.EventHandler(this.ImagePickupFm_Activated);
            this.Deactivate += new System.EventHandler(this.ImagePickupFm_Deactivate);
            this.Load += new System.EventHandler(this.ImagePickupFm_Load);
            this.Shown += new System.EventHandler(this.ImagePickupFm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImagePickupFm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PupImage_pbx)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PupImage_pbx;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem InitSize_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FormClose_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wheelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keyhelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GuideEndToolStripMenuItem;
    }
}
