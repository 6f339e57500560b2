namespace cylanex
{
    partial class JDFY144K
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JDFY144K));
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiImageButton1 = new Sunny.UI.UIImageButton();
            this.uiImageButton3 = new Sunny.UI.UIImageButton();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiButton2 = new Sunny.UI.UIButton();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiSwitch1 = new Sunny.UI.UISwitch();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiFlowLayoutPanel1 = new Sunny.UI.UIFlowLayoutPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.uiToolTip1 = new Sunny.UI.UIToolTip(this.components);
            this.uiPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton3)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.BackColor = System.Drawing.Color.Transparent;
            this.uiPanel1.Controls.Add(this.uiImageButton1);
            this.uiPanel1.Controls.Add(this.uiImageButton3);
            this.uiPanel1.Controls.Add(this.uiButton1);
            this.uiPanel1.Controls.Add(this.uiButton2);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiLabel5);
            this.uiPanel1.Controls.Add(this.uiLabel4);
            this.uiPanel1.Controls.Add(this.uiSwitch1);
            this.uiPanel1.Controls.Add(this.uiLabel2);
            this.uiPanel1.Controls.Add(this.uiComboBox2);
            this.uiPanel1.Controls.Add(this.uiComboBox1);
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.Controls.Add(this.uiFlowLayoutPanel1);
            this.uiPanel1.FillColor = System.Drawing.Color.Black;
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Radius = 50;
            this.uiPanel1.RectColor = System.Drawing.Color.Black;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiImageButton1
            // 
            resources.ApplyResources(this.uiImageButton1, "uiImageButton1");
            this.uiImageButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiImageButton1.ForeColor = System.Drawing.Color.White;
            this.uiImageButton1.Image = global::cylanex.Properties.Resources.返回_x2;
            this.uiImageButton1.Name = "uiImageButton1";
            this.uiImageButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiImageButton1.StyleCustomMode = true;
            this.uiImageButton1.TabStop = false;
            this.uiImageButton1.Click += new System.EventHandler(this.uiImageButton1_Click);
            // 
            // uiImageButton3
            // 
            resources.ApplyResources(this.uiImageButton3, "uiImageButton3");
            this.uiImageButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiImageButton3.ForeColor = System.Drawing.Color.White;
            this.uiImageButton3.Image = global::cylanex.Properties.Resources.设置_2x2;
            this.uiImageButton3.Name = "uiImageButton3";
            this.uiImageButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiImageButton3.StyleCustomMode = true;
            this.uiImageButton3.TabStop = false;
            this.uiToolTip1.SetToolTip(this.uiImageButton3, resources.GetString("uiImageButton3.ToolTip"));
            this.uiImageButton3.Click += new System.EventHandler(this.uiImageButton3_Click);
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
            this.uiButton1.RectHoverColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton1.RectPressColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton1.RectSelectedColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton1.StyleCustomMode = true;
            this.uiButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            resources.ApplyResources(this.uiButton2, "uiButton2");
            this.uiButton2.BackColor = System.Drawing.Color.Black;
            this.uiButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton2.FillColor = System.Drawing.Color.FromArgb(1, 48, 250);
            this.uiButton2.FillHoverColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton2.FillPressColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton2.FillSelectedColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Radius = 40;
            this.uiButton2.RectColor = System.Drawing.Color.FromArgb(1, 48, 250);
            this.uiButton2.RectHoverColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton2.RectPressColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton2.RectSelectedColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton2.StyleCustomMode = true;
            this.uiButton2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            // uiLabel5
            // 
            this.uiLabel5.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.Image = global::cylanex.Properties.Resources.闹钟_2x;
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel4
            // 
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.BackColor = System.Drawing.Color.Black;
            this.uiLabel4.ForeColor = System.Drawing.Color.White;
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.StyleCustomMode = true;
            // 
            // uiSwitch1
            // 
            this.uiSwitch1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiSwitch1, "uiSwitch1");
            this.uiSwitch1.InActiveText = "Off";
            this.uiSwitch1.Name = "uiSwitch1";
            this.uiSwitch1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSwitch1.StyleCustomMode = true;
            this.uiSwitch1.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(this.uiSwitch1_ValueChanged);
            // 
            // uiLabel2
            // 
            this.uiLabel2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Image = global::cylanex.Properties.Resources.main1_x2;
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
            this.uiComboBox2.ItemHeight = 50;
            this.uiComboBox2.Name = "uiComboBox2";
            this.uiComboBox2.Radius = 15;
            this.uiComboBox2.RectColor = System.Drawing.Color.Black;
            this.uiComboBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox2.StyleCustomMode = true;
            this.uiComboBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox2.Watermark = "";
            // 
            // uiComboBox1
            // 
            this.uiComboBox1.BackColor = System.Drawing.Color.Black;
            this.uiComboBox1.DataSource = null;
            this.uiComboBox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox1.DropDownWidth = 220;
            this.uiComboBox1.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiComboBox1, "uiComboBox1");
            this.uiComboBox1.ItemHeight = 50;
            this.uiComboBox1.Name = "uiComboBox1";
            this.uiComboBox1.Radius = 15;
            this.uiComboBox1.RectColor = System.Drawing.Color.Black;
            this.uiComboBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox1.StyleCustomMode = true;
            this.uiComboBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox1.Watermark = "";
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
            // uiFlowLayoutPanel1
            // 
            resources.ApplyResources(this.uiFlowLayoutPanel1, "uiFlowLayoutPanel1");
            this.uiFlowLayoutPanel1.BackColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.FillColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.FillColor2 = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.FillDisableColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.ForeColor = System.Drawing.Color.White;
            this.uiFlowLayoutPanel1.Name = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.RectColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.RectDisableColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiFlowLayoutPanel1.ScrollBarBackColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.ScrollBarColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.ShowText = false;
            this.uiFlowLayoutPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiFlowLayoutPanel1.StyleCustomMode = true;
            this.uiFlowLayoutPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // uiToolTip1
            // 
            this.uiToolTip1.BackColor = System.Drawing.Color.White;
            this.uiToolTip1.ForeColor = System.Drawing.Color.DimGray;
            this.uiToolTip1.OwnerDraw = true;
            this.uiToolTip1.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            // 
            // JDFY144K
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.uiPanel1);
            this.Name = "JDFY144K";
            this.Opacity = 0.6D;
            this.PageIndex = 14;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.Initialize += new System.EventHandler(this.JDFY144K_Initialize);
            this.Load += new System.EventHandler(this.JDFY144K_Load);
            this.SizeChanged += new System.EventHandler(this.JDFY144K_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.JDFY144K_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.JDFY144K_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.JDFY144K_MouseUp);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Sunny.UI.UIPanel uiPanel1;
        public Sunny.UI.UIImageButton uiImageButton1;
        public Sunny.UI.UIImageButton uiImageButton3;
        private Sunny.UI.UIToolTip uiToolTip1;
        public Sunny.UI.UIButton uiButton1;
        public Sunny.UI.UIButton uiButton2;
        public Sunny.UI.UILabel uiLabel3;
        public Sunny.UI.UILabel uiLabel5;
        public Sunny.UI.UILabel uiLabel4;
        public Sunny.UI.UISwitch uiSwitch1;
        public Sunny.UI.UILabel uiLabel2;
        public Sunny.UI.UIComboBox uiComboBox2;
        public Sunny.UI.UIComboBox uiComboBox1;
        public Sunny.UI.UILabel uiLabel1;
        public Sunny.UI.UIFlowLayoutPanel uiFlowLayoutPanel1;
        public System.Windows.Forms.Timer timer1;
    }
}
