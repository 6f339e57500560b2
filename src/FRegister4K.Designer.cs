namespace cylanex
{
    partial class FRegister4K
    {
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UITextBox uiTextBox2;
        public Sunny.UI.UIButton uiButton2;
        private Sunny.UI.UITextBox uiTextBox3;
        private Sunny.UI.UITextBox uiTextBox4;
        private Sunny.UI.UIButton uiButton1;
        private Sunny.UI.UICheckBox uiCheckBox1;
        private Sunny.UI.UIPanel uiPanel2;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UIPanel uiPanel1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRegister4K));
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.uiButton2 = new Sunny.UI.UIButton();
            this.uiTextBox3 = new Sunny.UI.UITextBox();
            this.uiTextBox4 = new Sunny.UI.UITextBox();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiCheckBox1 = new Sunny.UI.UICheckBox();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiStyleManager1 = new Sunny.UI.UIStyleManager(this.components);
            this.SuspendLayout();
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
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
            this.uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox2.FillColor = System.Drawing.Color.FromArgb(244, 244, 244);
            resources.ApplyResources(this.uiTextBox2, "uiTextBox2");
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.Radius = 20;
            this.uiTextBox2.RectColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.uiTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox2.StyleCustomMode = true;
            this.uiTextBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton2
            // 
            this.uiButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton2.FillColor = System.Drawing.Color.FromArgb(12, 108, 255);
            resources.ApplyResources(this.uiButton2, "uiButton2");
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Radius = 10;
            this.uiButton2.RectColor = System.Drawing.Color.FromArgb(12, 108, 255);
            this.uiButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiTextBox3
            // 
            this.uiTextBox3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox3.FillColor = System.Drawing.Color.FromArgb(244, 244, 244);
            resources.ApplyResources(this.uiTextBox3, "uiTextBox3");
            this.uiTextBox3.Name = "uiTextBox3";
            this.uiTextBox3.PasswordChar = '*';
            this.uiTextBox3.Radius = 20;
            this.uiTextBox3.RectColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.uiTextBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox3.StyleCustomMode = true;
            this.uiTextBox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox4
            // 
            this.uiTextBox4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox4.FillColor = System.Drawing.Color.FromArgb(244, 244, 244);
            resources.ApplyResources(this.uiTextBox4, "uiTextBox4");
            this.uiTextBox4.Name = "uiTextBox4";
            this.uiTextBox4.PasswordChar = '*';
            this.uiTextBox4.Radius = 20;
            this.uiTextBox4.RectColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.uiTextBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox4.StyleCustomMode = true;
            this.uiTextBox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.FillColor = System.Drawing.Color.FromArgb(12, 108, 255);
            resources.ApplyResources(this.uiButton1, "uiButton1");
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Radius = 10;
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
            // uiStyleManager1
            // 
            this.uiStyleManager1.DPIScale = true;
            // 
            // FRegister4K
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.ControlBoxForeColor = System.Drawing.Color.Black;
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiTextBox1);
            this.Controls.Add(this.uiTextBox2);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiTextBox3);
            this.Controls.Add(this.uiTextBox4);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiCheckBox1);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRegister4K";
            this.RectColor = System.Drawing.Color.White;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.StyleCustomMode = true;
            this.TitleColor = System.Drawing.Color.White;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
