namespace cylanex
{
    partial class TaoCanCZ43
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaoCanCZ43));
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiRadioButton1 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton2 = new Sunny.UI.UIRadioButton();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.SuspendLayout();
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.FillColor = System.Drawing.Color.FromArgb(96, 148, 244);
            resources.ApplyResources(this.uiButton1, "uiButton1");
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Radius = 25;
            this.uiButton1.RectColor = System.Drawing.Color.FromArgb(96, 148, 244);
            this.uiButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.ForeColor = System.Drawing.Color.Silver;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel4
            // 
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.ForeColor = System.Drawing.Color.Silver;
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel5
            // 
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiRadioButton1
            // 
            this.uiRadioButton1.Checked = true;
            this.uiRadioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton1, "uiRadioButton1");
            this.uiRadioButton1.Name = "uiRadioButton1";
            this.uiRadioButton1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiRadioButton2
            // 
            this.uiRadioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton2, "uiRadioButton2");
            this.uiRadioButton2.Name = "uiRadioButton2";
            this.uiRadioButton2.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel8
            // 
            resources.ApplyResources(this.uiLabel8, "uiLabel8");
            this.uiLabel8.ForeColor = System.Drawing.Color.Silver;
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel9
            // 
            resources.ApplyResources(this.uiLabel9, "uiLabel9");
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel10
            // 
            resources.ApplyResources(this.uiLabel10, "uiLabel10");
            this.uiLabel10.ForeColor = System.Drawing.Color.Silver;
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel11
            // 
            resources.ApplyResources(this.uiLabel11, "uiLabel11");
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel12
            // 
            resources.ApplyResources(this.uiLabel12, "uiLabel12");
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel13
            // 
            resources.ApplyResources(this.uiLabel13, "uiLabel13");
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel7
            // 
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.Image = global::cylanex.Properties.Resources.wx;
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.Click += new System.EventHandler(this.uiLabel7_Click);
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.Image = global::cylanex.Properties.Resources.zfb;
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.Click += new System.EventHandler(this.uiLabel6_Click);
            // 
            // uiLabel14
            // 
            resources.ApplyResources(this.uiLabel14, "uiLabel14");
            this.uiLabel14.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel15
            // 
            resources.ApplyResources(this.uiLabel15, "uiLabel15");
            this.uiLabel15.Image = global::cylanex.Properties.Resources.juan;
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiPanel1
            // 
            this.uiPanel1.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectColor = System.Drawing.Color.White;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TaoCanCZ43
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.uiLabel14);
            this.Controls.Add(this.uiLabel15);
            this.Controls.Add(this.uiLabel13);
            this.Controls.Add(this.uiLabel12);
            this.Controls.Add(this.uiLabel10);
            this.Controls.Add(this.uiLabel11);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.uiLabel9);
            this.Controls.Add(this.uiLabel7);
            this.Controls.Add(this.uiRadioButton2);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.uiRadioButton1);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiPanel1);
            this.Name = "TaoCanCZ43";
            this.PageIndex = 72;
            this.RectColor = System.Drawing.Color.White;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.StyleCustomMode = true;
            this.Initialize += new System.EventHandler(this.TaoCanCZ43_Initialize);
            this.Load += new System.EventHandler(this.TaoCanCZ43_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UILabel uiLabel5;
        public Sunny.UI.UIRadioButton uiRadioButton1;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel7;
        public Sunny.UI.UIRadioButton uiRadioButton2;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UIPanel uiPanel1;
    }
}
