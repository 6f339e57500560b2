namespace cylanex
{
    partial class FAbout
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAbout));
            uiLabel1 = new Sunny.UI.UILabel();
            uiLinkLabel1 = new Sunny.UI.UILinkLabel();
            uiLabel2 = new Sunny.UI.UILabel();
            uiButton1 = new Sunny.UI.UIButton();
            uiLabel3 = new Sunny.UI.UILabel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            uiLabel4 = new Sunny.UI.UILabel();
            uiProcessBar1 = new Sunny.UI.UIProcessBar();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // uiLabel1
            // 
            resources.ApplyResources(uiLabel1, "uiLabel1");
            uiLabel1.AutoSize = true;
            uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiLabel1.Location = new System.Drawing.Point(110, 168);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new System.Drawing.Size(138, 21);
            uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            uiLabel1.TabIndex = 10;
            uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLinkLabel1
            // 
            resources.ApplyResources(uiLinkLabel1, "uiLinkLabel1");
            uiLinkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(80, 160, 255);
            uiLinkLabel1.AutoSize = true;
            uiLinkLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            uiLinkLabel1.Location = new System.Drawing.Point(153, 352);
            uiLinkLabel1.Name = "uiLinkLabel1";
            uiLinkLabel1.Size = new System.Drawing.Size(74, 21);
            uiLinkLabel1.Style = Sunny.UI.UIStyle.Custom;
            uiLinkLabel1.TabIndex = 11;
            uiLinkLabel1.TabStop = true;
            uiLinkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(230, 80, 80);
            uiLinkLabel1.Click += uiLinkLabel1_Click;
            // 
            // uiLabel2
            // 
            resources.ApplyResources(uiLabel2, "uiLabel2");
            uiLabel2.AutoSize = true;
            uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiLabel2.Location = new System.Drawing.Point(60, 205);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new System.Drawing.Size(278, 21);
            uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            uiLabel2.TabIndex = 12;
            uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton1
            // 
            resources.ApplyResources(uiButton1, "uiButton1");
            uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            uiButton1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton1.Location = new System.Drawing.Point(120, 253);
            uiButton1.MinimumSize = new System.Drawing.Size(1, 1);
            uiButton1.Name = "uiButton1";
            uiButton1.Radius = 35;
            uiButton1.Size = new System.Drawing.Size(136, 35);
            uiButton1.Style = Sunny.UI.UIStyle.Custom;
            uiButton1.TabIndex = 13;
            uiButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiButton1.Visible = false;
            uiButton1.Click += uiButton1_Click;
            // 
            // uiLabel3
            // 
            resources.ApplyResources(uiLabel3, "uiLabel3");
            uiLabel3.AutoSize = true;
            uiLabel3.Font = new System.Drawing.Font("微软雅黑", 11F);
            uiLabel3.ForeColor = System.Drawing.Color.Silver;
            uiLabel3.Location = new System.Drawing.Point(100, 389);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.Size = new System.Drawing.Size(173, 20);
            uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            uiLabel3.TabIndex = 14;
            uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(pictureBox2, "pictureBox2");
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.Image = Properties.Resources.关闭1;
            pictureBox2.Location = new System.Drawing.Point(356, 2);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(26, 25);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 15;
            pictureBox2.TabStop = false;
            pictureBox2.Click += pictureBox2_Click;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = Properties.Resources.favicon1;
            pictureBox1.Location = new System.Drawing.Point(142, 60);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(90, 90);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 9;
            pictureBox1.TabStop = false;
            // 
            // uiLabel4
            // 
            resources.ApplyResources(uiLabel4, "uiLabel4");
            uiLabel4.AutoSize = true;
            uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiLabel4.Location = new System.Drawing.Point(153, 18);
            uiLabel4.Name = "uiLabel4";
            uiLabel4.Size = new System.Drawing.Size(74, 21);
            uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            uiLabel4.TabIndex = 16;
            uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiProcessBar1
            // 
            resources.ApplyResources(uiProcessBar1, "uiProcessBar1");
            uiProcessBar1.BackColor = System.Drawing.Color.White;
            uiProcessBar1.FillColor = System.Drawing.Color.FromArgb(224, 224, 224);
            uiProcessBar1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            uiProcessBar1.ForeColor = System.Drawing.Color.Black;
            uiProcessBar1.Location = new System.Drawing.Point(18, 257);
            uiProcessBar1.MinimumSize = new System.Drawing.Size(70, 3);
            uiProcessBar1.Name = "uiProcessBar1";
            uiProcessBar1.Radius = 25;
            uiProcessBar1.RectColor = System.Drawing.Color.FromArgb(12, 108, 255);
            uiProcessBar1.Size = new System.Drawing.Size(352, 30);
            uiProcessBar1.Style = Sunny.UI.UIStyle.Custom;
            uiProcessBar1.TabIndex = 61;
            uiProcessBar1.Text = "uiProcessBar1";
            uiProcessBar1.Visible = false;
            // 
            // FAbout
            // 
            resources.ApplyResources(this, "$this");
            AllowShowTitle = false;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(385, 421);
            ControlBoxForeColor = System.Drawing.Color.Black;
            Controls.Add(uiButton1);
            Controls.Add(uiProcessBar1);
            Controls.Add(uiLabel4);
            Controls.Add(pictureBox2);
            Controls.Add(uiLabel3);
            Controls.Add(uiLabel2);
            Controls.Add(uiLinkLabel1);
            Controls.Add(uiLabel1);
            Controls.Add(pictureBox1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FAbout";
            Padding = new System.Windows.Forms.Padding(0);
            RectColor = System.Drawing.Color.Silver;
            ShowTitle = false;
            Style = Sunny.UI.UIStyle.Custom;
            TextAlignment = System.Drawing.StringAlignment.Center;
            TitleColor = System.Drawing.Color.White;
            TitleForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            TopMost = true;
            ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            Load += FAbout_Load;
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox1;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILinkLabel uiLinkLabel1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UILabel uiLabel3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UIProcessBar uiProcessBar1;

    }
}
