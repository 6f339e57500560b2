namespace cylanex
{
    partial class FLogin4K
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILinkLabel uiLinkLabel4;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UITextBox uiTextBox2;
        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UICheckBox uiCheckBox1;
        private Sunny.UI.UIPanel uiPanel2;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILinkLabel uiLinkLabel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private Sunny.UI.UILinkLabel uiLinkLabel3;
        private Sunny.UI.UILinkLabel uiLinkLabel2;
        private Sunny.UI.UIStyleManager uiStyleManager1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLogin4K));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLinkLabel4 = new Sunny.UI.UILinkLabel();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiCheckBox1 = new Sunny.UI.UICheckBox();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLinkLabel1 = new Sunny.UI.UILinkLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.uiLinkLabel3 = new Sunny.UI.UILinkLabel();
            this.uiLinkLabel2 = new Sunny.UI.UILinkLabel();
            this.uiStyleManager1 = new Sunny.UI.UIStyleManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::cylanex.Properties.Resources.staricon90x2;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            // 
            // uiLinkLabel4
            // 
            this.uiLinkLabel4.ActiveLinkColor = System.Drawing.Color.FromArgb(220, 155, 40);
            resources.ApplyResources(this.uiLinkLabel4, "uiLinkLabel4");
            this.uiLinkLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.uiLinkLabel4.LinkColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLinkLabel4.Name = "uiLinkLabel4";
            this.uiLinkLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLinkLabel4.TabStop = true;
            this.uiLinkLabel4.Click += new System.EventHandler(this.uiLinkLabel4_Click);
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox1.FillColor = System.Drawing.Color.FromArgb(244, 244, 244);
            resources.ApplyResources(this.uiTextBox1, "uiTextBox1");
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.Radius = 20;
            this.uiTextBox1.RectColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.uiTextBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox1.StyleCustomMode = true;
            this.uiTextBox1.Symbol = 61447;
            this.uiTextBox1.SymbolColor = System.Drawing.Color.Gray;
            this.uiTextBox1.SymbolSize = 24;
            this.uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox2.FillColor = System.Drawing.Color.FromArgb(244, 244, 244);
            resources.ApplyResources(this.uiTextBox2, "uiTextBox2");
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.PasswordChar = '*';
            this.uiTextBox2.Radius = 20;
            this.uiTextBox2.RectColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.uiTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox2.StyleCustomMode = true;
            this.uiTextBox2.Symbol = 61475;
            this.uiTextBox2.SymbolColor = System.Drawing.Color.Gray;
            this.uiTextBox2.SymbolSize = 24;
            this.uiTextBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.FillColor = System.Drawing.Color.FromArgb(12, 108, 255);
            resources.ApplyResources(this.uiButton1, "uiButton1");
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.RectColor = System.Drawing.Color.FromArgb(12, 108, 255);
            this.uiButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiCheckBox1
            // 
            this.uiCheckBox1.CheckBoxColor = System.Drawing.Color.DodgerBlue;
            this.uiCheckBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiCheckBox1, "uiCheckBox1");
            this.uiCheckBox1.ImageInterval = 3;
            this.uiCheckBox1.ImageSize = 16;
            this.uiCheckBox1.Name = "uiCheckBox1";
            this.uiCheckBox1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiPanel2
            // 
            this.uiPanel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiPanel2.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.ForeColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.StyleCustomMode = true;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel2.Click += new System.EventHandler(this.uiPanel2_Click);
            // 
            // uiLabel5
            // 
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.StyleCustomMode = true;
            // 
            // uiPanel1
            // 
            this.uiPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiPanel1.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.ForeColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.Click += new System.EventHandler(this.uiPanel1_Click);
            // 
            // uiLinkLabel1
            // 
            this.uiLinkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(220, 155, 40);
            resources.ApplyResources(this.uiLinkLabel1, "uiLinkLabel1");
            this.uiLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.uiLinkLabel1.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiLinkLabel1.Name = "uiLinkLabel1";
            this.uiLinkLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLinkLabel1.TabStop = true;
            this.uiLinkLabel1.Click += new System.EventHandler(this.uiLinkLabel1_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = global::cylanex.Properties.Resources.wx;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.uiLinkLabel3_Click);
            // 
            // uiLinkLabel3
            // 
            this.uiLinkLabel3.ActiveLinkColor = System.Drawing.Color.FromArgb(220, 155, 40);
            resources.ApplyResources(this.uiLinkLabel3, "uiLinkLabel3");
            this.uiLinkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.uiLinkLabel3.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiLinkLabel3.Name = "uiLinkLabel3";
            this.uiLinkLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLinkLabel3.TabStop = true;
            this.uiLinkLabel3.Click += new System.EventHandler(this.uiLinkLabel3_Click);
            // 
            // uiLinkLabel2
            // 
            this.uiLinkLabel2.ActiveLinkColor = System.Drawing.Color.FromArgb(220, 155, 40);
            resources.ApplyResources(this.uiLinkLabel2, "uiLinkLabel2");
            this.uiLinkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.uiLinkLabel2.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiLinkLabel2.Name = "uiLinkLabel2";
            this.uiLinkLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLinkLabel2.TabStop = true;
            this.uiLinkLabel2.Click += new System.EventHandler(this.uiLinkLabel2_Click);
            // 
            // uiStyleManager1
            // 
            this.uiStyleManager1.DPIScale = true;
            // 
            // FLogin4K
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.ControlBoxForeColor = System.Drawing.Color.Black;
            this.Controls.Add(this.uiTextBox1);
            this.Controls.Add(this.uiTextBox2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLinkLabel4);
            this.Controls.Add(this.uiCheckBox1);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiLinkLabel1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.uiLinkLabel3);
            this.Controls.Add(this.uiLinkLabel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FLogin4K";
            this.RectColor = System.Drawing.Color.White;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.StyleCustomMode = true;
            this.TitleColor = System.Drawing.Color.White;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FLogin4K_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
