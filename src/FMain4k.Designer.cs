namespace cylanex
{
    partial class FMain4k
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain4k));
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.A8 = new Sunny.UI.UIImageButton();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.A7 = new Sunny.UI.UIImageButton();
            this.uiLinkLabel1 = new Sunny.UI.UILinkLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.A6 = new Sunny.UI.UIImageButton();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.A5 = new Sunny.UI.UIImageButton();
            this.A4 = new Sunny.UI.UIImageButton();
            this.A3 = new Sunny.UI.UIImageButton();
            this.A2 = new Sunny.UI.UIImageButton();
            this.A1 = new Sunny.UI.UIImageButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.PB1 = new System.Windows.Forms.PictureBox();
            this.PB6 = new System.Windows.Forms.PictureBox();
            this.PB5 = new System.Windows.Forms.PictureBox();
            this.PB4 = new System.Windows.Forms.PictureBox();
            this.PB3 = new System.Windows.Forms.PictureBox();
            this.PB2 = new System.Windows.Forms.PictureBox();
            this.B6 = new Sunny.UI.UIImageButton();
            this.B5 = new Sunny.UI.UIImageButton();
            this.B4 = new Sunny.UI.UIImageButton();
            this.B3 = new Sunny.UI.UIImageButton();
            this.B2 = new Sunny.UI.UIImageButton();
            this.B1 = new Sunny.UI.UIImageButton();
            this.uiTabControl1 = new Sunny.UI.UITabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.uiStyleManager1 = new Sunny.UI.UIStyleManager(this.components);
            this.uiContextMenuStrip1 = new Sunny.UI.UIContextMenuStrip();
            this.关于我们ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uiPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.uiPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.B1)).BeginInit();
            this.uiTabControl1.SuspendLayout();
            this.uiContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.BackColor = System.Drawing.Color.FromArgb(246, 249, 255);
            this.uiPanel1.Controls.Add(this.pictureBox10);
            this.uiPanel1.Controls.Add(this.A8);
            this.uiPanel1.Controls.Add(this.pictureBox8);
            this.uiPanel1.Controls.Add(this.A7);
            this.uiPanel1.Controls.Add(this.uiLinkLabel1);
            this.uiPanel1.Controls.Add(this.pictureBox4);
            this.uiPanel1.Controls.Add(this.A6);
            this.uiPanel1.Controls.Add(this.pictureBox9);
            this.uiPanel1.Controls.Add(this.pictureBox6);
            this.uiPanel1.Controls.Add(this.pictureBox7);
            this.uiPanel1.Controls.Add(this.pictureBox5);
            this.uiPanel1.Controls.Add(this.pictureBox2);
            this.uiPanel1.Controls.Add(this.A5);
            this.uiPanel1.Controls.Add(this.A4);
            this.uiPanel1.Controls.Add(this.A3);
            this.uiPanel1.Controls.Add(this.A2);
            this.uiPanel1.Controls.Add(this.A1);
            this.uiPanel1.Controls.Add(this.pictureBox1);
            this.uiPanel1.Controls.Add(this.uiPanel2);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(246, 249, 255);
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel1.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Image = global::cylanex.Properties.Resources.Aims_2x;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Tag = "2";
            // 
            // A8
            // 
            this.A8.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.A8, "A8");
            this.A8.Image = global::cylanex.Properties.Resources.b01x2;
            this.A8.ImageSelected = global::cylanex.Properties.Resources.b02x2;
            this.A8.Name = "A8";
            this.A8.Style = Sunny.UI.UIStyle.Custom;
            this.A8.TabStop = false;
            this.A8.Tag = "8";
            this.A8.Click += new System.EventHandler(this.BtnA_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::cylanex.Properties.Resources.套餐充值_2x;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Tag = "5";
            // 
            // A7
            // 
            this.A7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.A7, "A7");
            this.A7.Image = global::cylanex.Properties.Resources.b01x2;
            this.A7.ImageSelected = global::cylanex.Properties.Resources.b02x2;
            this.A7.Name = "A7";
            this.A7.Style = Sunny.UI.UIStyle.Custom;
            this.A7.TabStop = false;
            this.A7.Tag = "7";
            this.A7.Click += new System.EventHandler(this.BtnA_Click);
            // 
            // uiLinkLabel1
            // 
            this.uiLinkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(220, 155, 40);
            resources.ApplyResources(this.uiLinkLabel1, "uiLinkLabel1");
            this.uiLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.uiLinkLabel1.LinkColor = System.Drawing.Color.Gray;
            this.uiLinkLabel1.Name = "uiLinkLabel1";
            this.uiLinkLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLinkLabel1.StyleCustomMode = true;
            this.uiLinkLabel1.TabStop = true;
            this.uiLinkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(230, 80, 80);
            this.uiLinkLabel1.Click += new System.EventHandler(this.uiLinkLabel1_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::cylanex.Properties.Resources.套餐剩余_2x;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // A6
            // 
            this.A6.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.A6, "A6");
            this.A6.Image = global::cylanex.Properties.Resources.b01x2;
            this.A6.ImageSelected = global::cylanex.Properties.Resources.b02x2;
            this.A6.Name = "A6";
            this.A6.Style = Sunny.UI.UIStyle.Custom;
            this.A6.TabStop = false;
            this.A6.Tag = "6";
            this.A6.Click += new System.EventHandler(this.BtnA_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::cylanex.Properties.Resources.资费详情_2x;
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Tag = "5";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::cylanex.Properties.Resources.我的账户_2x;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Tag = "4";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::cylanex.Properties.Resources.音频转写_2x;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Tag = "3";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::cylanex.Properties.Resources.文档翻译_2x;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Tag = "2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::cylanex.Properties.Resources.同声传译_2x;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Tag = "1";
            // 
            // A5
            // 
            this.A5.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.A5, "A5");
            this.A5.Image = global::cylanex.Properties.Resources.b01x2;
            this.A5.ImageSelected = global::cylanex.Properties.Resources.b02x2;
            this.A5.Name = "A5";
            this.A5.Style = Sunny.UI.UIStyle.Custom;
            this.A5.TabStop = false;
            this.A5.Tag = "5";
            this.A5.Click += new System.EventHandler(this.BtnA_Click);
            // 
            // A4
            // 
            this.A4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.A4, "A4");
            this.A4.Image = global::cylanex.Properties.Resources.b01x2;
            this.A4.ImageSelected = global::cylanex.Properties.Resources.b02x2;
            this.A4.Name = "A4";
            this.A4.Style = Sunny.UI.UIStyle.Custom;
            this.A4.TabStop = false;
            this.A4.Tag = "4";
            this.A4.Click += new System.EventHandler(this.BtnA_Click);
            // 
            // A3
            // 
            this.A3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.A3, "A3");
            this.A3.Image = global::cylanex.Properties.Resources.b01x2;
            this.A3.ImageSelected = global::cylanex.Properties.Resources.b02x2;
            this.A3.Name = "A3";
            this.A3.Style = Sunny.UI.UIStyle.Custom;
            this.A3.TabStop = false;
            this.A3.Tag = "3";
            this.A3.Click += new System.EventHandler(this.BtnA_Click);
            // 
            // A2
            // 
            this.A2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.A2, "A2");
            this.A2.Image = global::cylanex.Properties.Resources.b01x2;
            this.A2.ImageSelected = global::cylanex.Properties.Resources.b02x2;
            this.A2.Name = "A2";
            this.A2.Style = Sunny.UI.UIStyle.Custom;
            this.A2.TabStop = false;
            this.A2.Tag = "2";
            this.A2.Click += new System.EventHandler(this.BtnA_Click);
            // 
            // A1
            // 
            this.A1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.A1, "A1");
            this.A1.Image = global::cylanex.Properties.Resources.b01x2;
            this.A1.ImageSelected = global::cylanex.Properties.Resources.b02x2;
            this.A1.Name = "A1";
            this.A1.Selected = true;
            this.A1.Style = Sunny.UI.UIStyle.Custom;
            this.A1.TabStop = false;
            this.A1.Tag = "1";
            this.A1.Click += new System.EventHandler(this.BtnA_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::cylanex.Properties.Resources.staricon90x2;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // uiPanel2
            // 
            this.uiPanel2.BackColor = System.Drawing.Color.Transparent;
            this.uiPanel2.Controls.Add(this.pictureBox3);
            this.uiPanel2.Controls.Add(this.uiLabel2);
            this.uiPanel2.Controls.Add(this.uiLabel1);
            this.uiPanel2.FillColor = System.Drawing.Color.FromArgb(214, 235, 255);
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.ForeColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Radius = 10;
            this.uiPanel2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.StyleCustomMode = true;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::cylanex.Properties.Resources.刷新_x2;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // uiLabel2
            // 
            this.uiLabel2.BackColor = System.Drawing.Color.FromArgb(214, 235, 255);
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.ForeColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.BackColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiLabel1.ForeColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.StyleCustomMode = true;
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel3.ForeColor = System.Drawing.Color.Red;
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.StyleCustomMode = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // uiPanel3
            // 
            this.uiPanel3.Controls.Add(this.PB1);
            this.uiPanel3.Controls.Add(this.PB6);
            this.uiPanel3.Controls.Add(this.PB5);
            this.uiPanel3.Controls.Add(this.PB4);
            this.uiPanel3.Controls.Add(this.PB3);
            this.uiPanel3.Controls.Add(this.PB2);
            this.uiPanel3.Controls.Add(this.B6);
            this.uiPanel3.Controls.Add(this.B5);
            this.uiPanel3.Controls.Add(this.B4);
            this.uiPanel3.Controls.Add(this.B3);
            this.uiPanel3.Controls.Add(this.B2);
            this.uiPanel3.Controls.Add(this.B1);
            this.uiPanel3.FillColor = System.Drawing.Color.FromArgb(249, 249, 249);
            resources.ApplyResources(this.uiPanel3, "uiPanel3");
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel3.RectColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.uiPanel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel3.StyleCustomMode = true;
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PB1
            // 
            this.PB1.BackColor = System.Drawing.Color.Transparent;
            this.PB1.Image = global::cylanex.Properties.Resources.翻译设置_2x;
            resources.ApplyResources(this.PB1, "PB1");
            this.PB1.Name = "PB1";
            this.PB1.TabStop = false;
            // 
            // PB6
            // 
            this.PB6.BackColor = System.Drawing.Color.Transparent;
            this.PB6.Image = global::cylanex.Properties.Resources.历史记录_2x;
            resources.ApplyResources(this.PB6, "PB6");
            this.PB6.Name = "PB6";
            this.PB6.TabStop = false;
            // 
            // PB5
            // 
            this.PB5.BackColor = System.Drawing.Color.Transparent;
            this.PB5.Image = global::cylanex.Properties.Resources.语音识别_2x;
            resources.ApplyResources(this.PB5, "PB5");
            this.PB5.Name = "PB5";
            this.PB5.TabStop = false;
            // 
            // PB4
            // 
            this.PB4.BackColor = System.Drawing.Color.Transparent;
            this.PB4.Image = global::cylanex.Properties.Resources.价低翻译_2x;
            resources.ApplyResources(this.PB4, "PB4");
            this.PB4.Name = "PB4";
            this.PB4.TabStop = false;
            // 
            // PB3
            // 
            this.PB3.BackColor = System.Drawing.Color.Transparent;
            this.PB3.Image = global::cylanex.Properties.Resources.普通模式_2x;
            resources.ApplyResources(this.PB3, "PB3");
            this.PB3.Name = "PB3";
            this.PB3.TabStop = false;
            // 
            // PB2
            // 
            this.PB2.BackColor = System.Drawing.Color.Transparent;
            this.PB2.Image = global::cylanex.Properties.Resources.高精模式_2x;
            resources.ApplyResources(this.PB2, "PB2");
            this.PB2.Name = "PB2";
            this.PB2.TabStop = false;
            // 
            // B6
            // 
            this.B6.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B6, "B6");
            this.B6.Image = global::cylanex.Properties.Resources.b11x2;
            this.B6.ImageSelected = global::cylanex.Properties.Resources.b12x2;
            this.B6.Name = "B6";
            this.B6.Style = Sunny.UI.UIStyle.Custom;
            this.B6.TabStop = false;
            this.B6.Tag = "6";
            this.B6.Click += new System.EventHandler(this.BtnB_Click);
            // 
            // B5
            // 
            this.B5.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B5, "B5");
            this.B5.Image = global::cylanex.Properties.Resources.b11x2;
            this.B5.ImageSelected = global::cylanex.Properties.Resources.b12x2;
            this.B5.Name = "B5";
            this.B5.Style = Sunny.UI.UIStyle.Custom;
            this.B5.TabStop = false;
            this.B5.Tag = "5";
            this.B5.Click += new System.EventHandler(this.BtnB_Click);
            // 
            // B4
            // 
            this.B4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B4, "B4");
            this.B4.Image = global::cylanex.Properties.Resources.b11x2;
            this.B4.ImageSelected = global::cylanex.Properties.Resources.b12x2;
            this.B4.Name = "B4";
            this.B4.Style = Sunny.UI.UIStyle.Custom;
            this.B4.TabStop = false;
            this.B4.Tag = "4";
            this.B4.Click += new System.EventHandler(this.BtnB_Click);
            // 
            // B3
            // 
            this.B3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B3, "B3");
            this.B3.Image = global::cylanex.Properties.Resources.b11x2;
            this.B3.ImageSelected = global::cylanex.Properties.Resources.b12x2;
            this.B3.Name = "B3";
            this.B3.Style = Sunny.UI.UIStyle.Custom;
            this.B3.TabStop = false;
            this.B3.Tag = "3";
            this.B3.Click += new System.EventHandler(this.BtnB_Click);
            // 
            // B2
            // 
            this.B2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B2, "B2");
            this.B2.Image = global::cylanex.Properties.Resources.b11x2;
            this.B2.ImageSelected = global::cylanex.Properties.Resources.b12x2;
            this.B2.Name = "B2";
            this.B2.Style = Sunny.UI.UIStyle.Custom;
            this.B2.TabStop = false;
            this.B2.Tag = "2";
            this.B2.Click += new System.EventHandler(this.BtnB_Click);
            // 
            // B1
            // 
            this.B1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.B1, "B1");
            this.B1.Image = global::cylanex.Properties.Resources.b11x2;
            this.B1.ImageSelected = global::cylanex.Properties.Resources.b12x2;
            this.B1.Name = "B1";
            this.B1.Selected = true;
            this.B1.Style = Sunny.UI.UIStyle.Custom;
            this.B1.TabStop = false;
            this.B1.Tag = "1";
            this.B1.Click += new System.EventHandler(this.BtnB_Click);
            // 
            // uiTabControl1
            // 
            this.uiTabControl1.Controls.Add(this.tabPage1);
            resources.ApplyResources(this.uiTabControl1, "uiTabControl1");
            this.uiTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.uiTabControl1.Frame = this;
            this.uiTabControl1.MainPage = "";
            this.uiTabControl1.Name = "uiTabControl1";
            this.uiTabControl1.SelectedIndex = 0;
            this.uiTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.uiTabControl1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTabControl1.TabVisible = false;
            this.uiTabControl1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // uiStyleManager1
            // 
            this.uiStyleManager1.DPIScale = true;
            // 
            // uiContextMenuStrip1
            // 
            this.uiContextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.uiContextMenuStrip1, "uiContextMenuStrip1");
            this.uiContextMenuStrip1.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.uiContextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.uiContextMenuStrip1.IsScaled = true;
            this.uiContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于我们ToolStripMenuItem,
            this.tjToolStripMenuItem});
            this.uiContextMenuStrip1.Name = "uiContextMenuStrip1";
            this.uiContextMenuStrip1.Style = Sunny.UI.UIStyle.Gray;
            this.uiContextMenuStrip1.StyleCustomMode = true;
            // 
            // 关于我们ToolStripMenuItem
            // 
            resources.ApplyResources(this.关于我们ToolStripMenuItem, "关于我们ToolStripMenuItem");
            this.关于我们ToolStripMenuItem.Name = "关于我们ToolStripMenuItem";
            this.关于我们ToolStripMenuItem.Click += new System.EventHandler(this.关于我们ToolStripMenuItem_Click);
            // 
            // tjToolStripMenuItem
            // 
            resources.ApplyResources(this.tjToolStripMenuItem, "tjToolStripMenuItem");
            this.tjToolStripMenuItem.Name = "tjToolStripMenuItem";
            // 
            // FMain4k
            // 
            this.AllowAddControlOnTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.ControlBoxForeColor = System.Drawing.Color.Black;
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel3);
            this.Controls.Add(this.uiTabControl1);
            this.Controls.Add(this.panel1);
            this.ExtendBox = true;
            this.ExtendMenu = this.uiContextMenuStrip1;
            this.ExtendSymbol = 97;
            this.ExtendSymbolSize = 32;
            this.MainTabControl = this.uiTabControl1;
            this.MaximizeBox = false;
            this.Name = "FMain4k";
            this.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ShowRadius = false;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.StyleCustomMode = true;
            this.TitleColor = System.Drawing.Color.White;
            this.TitleFont = new System.Drawing.Font("微软雅黑", 24F);
            this.TitleHeight = 70;
            this.ZoomScaleRect = new System.Drawing.Rectangle(22, 22, 800, 450);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMain4k_FormClosing);
            this.Load += new System.EventHandler(this.FMain4k_Load);
            this.Shown += new System.EventHandler(this.FMain4k_Shown);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.A1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.uiPanel2.ResumeLayout(false);
            this.uiPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.uiPanel3.ResumeLayout(false);
            this.uiPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.B1)).EndInit();
            this.uiTabControl1.ResumeLayout(false);
            this.uiContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILinkLabel uiLinkLabel1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Sunny.UI.UIImageButton A6;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Sunny.UI.UIImageButton A5;
        private Sunny.UI.UIImageButton A4;
        private Sunny.UI.UIImageButton A3;
        private Sunny.UI.UIImageButton A2;
        private Sunny.UI.UIImageButton A1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Sunny.UI.UIPanel uiPanel2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel3;
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UIPanel uiPanel3;
        private System.Windows.Forms.PictureBox PB6;
        private System.Windows.Forms.PictureBox PB5;
        private System.Windows.Forms.PictureBox PB4;
        private System.Windows.Forms.PictureBox PB3;
        private System.Windows.Forms.PictureBox PB2;
        private Sunny.UI.UIImageButton B6;
        private Sunny.UI.UIImageButton B5;
        private Sunny.UI.UIImageButton B4;
        private Sunny.UI.UIImageButton B3;
        private Sunny.UI.UIImageButton B2;
        private System.Windows.Forms.PictureBox PB1;
        private Sunny.UI.UITabControl uiTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Sunny.UI.UIImageButton B1;
        private Sunny.UI.UIStyleManager uiStyleManager1;
        private Sunny.UI.UIContextMenuStrip uiContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 关于我们ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tjToolStripMenuItem;
        private Sunny.UI.UIImageButton A7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox10;
        private Sunny.UI.UIImageButton A8;
    }
}
