namespace cylanex
{
    partial class MSGJFY
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSGJFY));
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiFlowLayoutPanel1 = new Sunny.UI.UIFlowLayoutPanel();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiRichTextBox2 = new Sunny.UI.UIRichTextBox();
            this.uiButton3 = new Sunny.UI.UIButton();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiRichTextBox1 = new Sunny.UI.UIRichTextBox();
            this.uiFlowLayoutPanel2 = new Sunny.UI.UIFlowLayoutPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.uiPanel1.SuspendLayout();
            this.uiPanel3.SuspendLayout();
            this.uiPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Controls.Add(this.uiLabel5);
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.Controls.Add(this.uiComboBox1);
            this.uiPanel1.Controls.Add(this.uiLabel2);
            this.uiPanel1.Controls.Add(this.uiComboBox2);
            this.uiPanel1.Controls.Add(this.uiButton1);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiFlowLayoutPanel1);
            this.uiPanel1.FillColor = System.Drawing.Color.Black;
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Radius = 25;
            this.uiPanel1.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            // 
            // uiLabel5
            // 
            this.uiLabel5.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.Image = global::cylanex.Properties.Resources.闹钟;
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.BackColor = System.Drawing.Color.Black;
            this.uiLabel1.ForeColor = System.Drawing.Color.Silver;
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.StyleCustomMode = true;
            // 
            // uiComboBox1
            // 
            this.uiComboBox1.BackColor = System.Drawing.Color.Black;
            this.uiComboBox1.DataSource = null;
            this.uiComboBox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox1.DropDownWidth = 220;
            this.uiComboBox1.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiComboBox1, "uiComboBox1");
            this.uiComboBox1.Name = "uiComboBox1";
            this.uiComboBox1.Radius = 15;
            this.uiComboBox1.RectColor = System.Drawing.Color.Black;
            this.uiComboBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox1.StyleCustomMode = true;
            this.uiComboBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox1.Watermark = "";
            // 
            // uiLabel2
            // 
            this.uiLabel2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiLabel2.Image = global::cylanex.Properties.Resources.main1;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.Click += new System.EventHandler(this.uiLabel2_Click);
            // 
            // uiComboBox2
            // 
            this.uiComboBox2.BackColor = System.Drawing.Color.Black;
            this.uiComboBox2.DataSource = null;
            this.uiComboBox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox2.DropDownWidth = 220;
            this.uiComboBox2.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiComboBox2, "uiComboBox2");
            this.uiComboBox2.Name = "uiComboBox2";
            this.uiComboBox2.Radius = 15;
            this.uiComboBox2.RectColor = System.Drawing.Color.Black;
            this.uiComboBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox2.StyleCustomMode = true;
            this.uiComboBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox2.Watermark = "";
            // 
            // uiButton1
            // 
            this.uiButton1.BackColor = System.Drawing.Color.Black;
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.FillColor = System.Drawing.Color.FromArgb(1, 48, 250);
            this.uiButton1.FillHoverColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton1.FillPressColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton1.FillSelectedColor = System.Drawing.Color.FromArgb(1, 100, 250);
            resources.ApplyResources(this.uiButton1, "uiButton1");
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Radius = 20;
            this.uiButton1.RectColor = System.Drawing.Color.FromArgb(1, 48, 250);
            this.uiButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton1.StyleCustomMode = true;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.BackColor = System.Drawing.Color.Black;
            this.uiLabel3.ForeColor = System.Drawing.Color.White;
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.StyleCustomMode = true;
            // 
            // uiFlowLayoutPanel1
            // 
            resources.ApplyResources(this.uiFlowLayoutPanel1, "uiFlowLayoutPanel1");
            this.uiFlowLayoutPanel1.BackColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.FillColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.ForeColor = System.Drawing.Color.White;
            this.uiFlowLayoutPanel1.Name = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.RectColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiFlowLayoutPanel1.ShowText = false;
            this.uiFlowLayoutPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiFlowLayoutPanel1.StyleCustomMode = true;
            // 
            // uiPanel3
            // 
            resources.ApplyResources(this.uiPanel3, "uiPanel3");
            this.uiPanel3.Controls.Add(this.uiLabel6);
            this.uiPanel3.Controls.Add(this.uiRichTextBox2);
            this.uiPanel3.Controls.Add(this.uiButton3);
            this.uiPanel3.FillColor = System.Drawing.Color.Black;
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.Radius = 25;
            this.uiPanel3.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiPanel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel3.StyleCustomMode = true;
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.BackColor = System.Drawing.Color.Black;
            this.uiLabel6.ForeColor = System.Drawing.Color.Silver;
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.StyleCustomMode = true;
            // 
            // uiRichTextBox2
            // 
            resources.ApplyResources(this.uiRichTextBox2, "uiRichTextBox2");
            this.uiRichTextBox2.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.uiRichTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uiRichTextBox2.ForeColor = System.Drawing.Color.White;
            this.uiRichTextBox2.Name = "uiRichTextBox2";
            // 
            // uiButton3
            // 
            resources.ApplyResources(this.uiButton3, "uiButton3");
            this.uiButton3.BackColor = System.Drawing.Color.Black;
            this.uiButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton3.FillColor = System.Drawing.Color.FromArgb(1, 48, 250);
            this.uiButton3.FillHoverColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton3.FillPressColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Radius = 20;
            this.uiButton3.RectColor = System.Drawing.Color.FromArgb(1, 48, 250);
            this.uiButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton3.StyleCustomMode = true;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiPanel4
            // 
            resources.ApplyResources(this.uiPanel4, "uiPanel4");
            this.uiPanel4.Controls.Add(this.uiLabel7);
            this.uiPanel4.Controls.Add(this.uiRichTextBox1);
            this.uiPanel4.Controls.Add(this.uiFlowLayoutPanel2);
            this.uiPanel4.FillColor = System.Drawing.Color.Black;
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.Radius = 25;
            this.uiPanel4.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiPanel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel4.StyleCustomMode = true;
            // 
            // uiLabel7
            // 
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.BackColor = System.Drawing.Color.Black;
            this.uiLabel7.ForeColor = System.Drawing.Color.Silver;
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.StyleCustomMode = true;
            // 
            // uiRichTextBox1
            // 
            resources.ApplyResources(this.uiRichTextBox1, "uiRichTextBox1");
            this.uiRichTextBox1.BackColor = System.Drawing.Color.Black;
            this.uiRichTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uiRichTextBox1.ForeColor = System.Drawing.Color.FromArgb(164, 252, 162);
            this.uiRichTextBox1.Name = "uiRichTextBox1";
            this.uiRichTextBox1.ReadOnly = true;
            // 
            // uiFlowLayoutPanel2
            // 
            resources.ApplyResources(this.uiFlowLayoutPanel2, "uiFlowLayoutPanel2");
            this.uiFlowLayoutPanel2.BackColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel2.FillColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel2.ForeColor = System.Drawing.Color.White;
            this.uiFlowLayoutPanel2.Name = "uiFlowLayoutPanel2";
            this.uiFlowLayoutPanel2.RectColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.uiFlowLayoutPanel2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.uiFlowLayoutPanel2.ShowText = false;
            this.uiFlowLayoutPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiFlowLayoutPanel2.StyleCustomMode = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MSGJFY
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.uiPanel4);
            this.Controls.Add(this.uiPanel3);
            this.Controls.Add(this.uiPanel1);
            this.Name = "MSGJFY";
            this.PageIndex = 81;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.Initialize += new System.EventHandler(this.MSGJFY_Initialize);
            this.Load += new System.EventHandler(this.MSGJFY_Load);
            this.SizeChanged += new System.EventHandler(this.MSGJFY_SizeChanged);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel3.ResumeLayout(false);
            this.uiPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIComboBox uiComboBox1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UIComboBox uiComboBox2;
        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UILabel uiLabel3;
        public Sunny.UI.UIFlowLayoutPanel uiFlowLayoutPanel1;
        public Sunny.UI.UIPanel uiPanel3;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UIRichTextBox uiRichTextBox2;
        private Sunny.UI.UIButton uiButton3;
        public Sunny.UI.UIPanel uiPanel4;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UIRichTextBox uiRichTextBox1;
        private Sunny.UI.UIFlowLayoutPanel uiFlowLayoutPanel2;
        private System.Windows.Forms.Timer timer1;
    }
}
