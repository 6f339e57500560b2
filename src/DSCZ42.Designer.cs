namespace cylanex
{
    partial class DSCZ42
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DSCZ42));
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiRadioButton1 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton2 = new Sunny.UI.UIRadioButton();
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
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.ForeColor = System.Drawing.Color.Gray;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel12
            // 
            resources.ApplyResources(this.uiLabel12, "uiLabel12");
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiLabel6.Image = global::cylanex.Properties.Resources.zfb;
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.Click += new System.EventHandler(this.uiLabel6_Click);
            // 
            // uiLabel7
            // 
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiLabel7.Image = global::cylanex.Properties.Resources.wx;
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.Click += new System.EventHandler(this.uiLabel7_Click);
            // 
            // uiLabel15
            // 
            resources.ApplyResources(this.uiLabel15, "uiLabel15");
            this.uiLabel15.Image = global::cylanex.Properties.Resources.juan;
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel14
            // 
            resources.ApplyResources(this.uiLabel14, "uiLabel14");
            this.uiLabel14.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel13
            // 
            resources.ApplyResources(this.uiLabel13, "uiLabel13");
            this.uiLabel13.ForeColor = System.Drawing.Color.Gray;
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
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
            // uiPanel1
            // 
            this.uiPanel1.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectColor = System.Drawing.Color.White;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            // 
            // DSCZ42
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLabel12);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.uiLabel7);
            this.Controls.Add(this.uiLabel15);
            this.Controls.Add(this.uiLabel14);
            this.Controls.Add(this.uiLabel13);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiRadioButton1);
            this.Controls.Add(this.uiRadioButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiPanel1);
            this.Name = "DSCZ42";
            this.PageIndex = 71;
            this.RectColor = System.Drawing.Color.White;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.Initialize += new System.EventHandler(this.DSCZ42_Initialize);
            this.Load += new System.EventHandler(this.DSCZ42_Load);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UIRadioButton uiRadioButton1;
        private Sunny.UI.UIRadioButton uiRadioButton2;
        private Sunny.UI.UIPanel uiPanel1;
    }
}
