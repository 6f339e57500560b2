namespace cylanex
{
    partial class FStting4K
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FStting4K));
            this.uiLine6 = new Sunny.UI.UILine();
            this.uiSymbolLabel2 = new Sunny.UI.UISymbolLabel();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.uiToolTip1 = new Sunny.UI.UIToolTip(this.components);
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLine5 = new Sunny.UI.UILine();
            this.uiLine3 = new Sunny.UI.UILine();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiSymbolButton3 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton4 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiRadioButton7 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton3 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton4 = new Sunny.UI.UIRadioButton();
            this.uiLine2 = new Sunny.UI.UILine();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLine1 = new Sunny.UI.UILine();
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.uiSymbolLabel1 = new Sunny.UI.UISymbolLabel();
            this.uiRadioButton2 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton1 = new Sunny.UI.UIRadioButton();
            this.uiLabel1 = new Sunny.UI.UILabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiLine6
            // 
            this.uiLine6.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine6, "uiLine6");
            this.uiLine6.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine6.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine6.Name = "uiLine6";
            this.uiLine6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine6.StyleCustomMode = true;
            // 
            // uiSymbolLabel2
            // 
            this.uiSymbolLabel2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiSymbolLabel2, "uiSymbolLabel2");
            this.uiSymbolLabel2.Name = "uiSymbolLabel2";
            this.uiSymbolLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolLabel2.StyleCustomMode = true;
            this.uiSymbolLabel2.Symbol = 62108;
            this.uiSymbolLabel2.SymbolColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiSymbolLabel2.SymbolSize = 48;
            // 
            // uiComboBox2
            // 
            resources.ApplyResources(this.uiComboBox2, "uiComboBox2");
            this.uiComboBox2.DataSource = null;
            this.uiComboBox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox2.FillColor = System.Drawing.Color.White;
            this.uiComboBox2.ItemHeight = 40;
            this.uiComboBox2.Name = "uiComboBox2";
            this.uiComboBox2.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.uiComboBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox2.StyleCustomMode = true;
            this.uiComboBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox2.Watermark = "";
            this.uiComboBox2.SelectedIndexChanged += new System.EventHandler(this.uiComboBox2_SelectedIndexChanged);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = global::cylanex.Properties.Resources.蓝色_2x2;
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox12.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::cylanex.Properties.Resources.青色_2x2;
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox11.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Image = global::cylanex.Properties.Resources.红色_2x2;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox10.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::cylanex.Properties.Resources.绿色_2x2;
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox9.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::cylanex.Properties.Resources.白色_拷贝_2_2x1;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Tag = "";
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox8.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // uiToolTip1
            // 
            this.uiToolTip1.AutoPopDelay = 20000;
            this.uiToolTip1.BackColor = System.Drawing.Color.White;
            this.uiToolTip1.ForeColor = System.Drawing.Color.DimGray;
            this.uiToolTip1.InitialDelay = 500;
            this.uiToolTip1.IsBalloon = true;
            this.uiToolTip1.OwnerDraw = true;
            this.uiToolTip1.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.uiToolTip1.ReshowDelay = 100;
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.StyleCustomMode = true;
            // 
            // uiLine5
            // 
            this.uiLine5.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine5, "uiLine5");
            this.uiLine5.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine5.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine5.Name = "uiLine5";
            this.uiLine5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine5.StyleCustomMode = true;
            // 
            // uiLine3
            // 
            this.uiLine3.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine3, "uiLine3");
            this.uiLine3.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine3.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine3.Name = "uiLine3";
            this.uiLine3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine3.StyleCustomMode = true;
            // 
            // uiLabel7
            // 
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.StyleCustomMode = true;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::cylanex.Properties.Resources.蓝色_2x2;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox7.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::cylanex.Properties.Resources.青色_2x2;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox6.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::cylanex.Properties.Resources.红色_2x2;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox5.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::cylanex.Properties.Resources.绿色_2x2;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::cylanex.Properties.Resources.白色_拷贝_2_2x1;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "";
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.StyleCustomMode = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::cylanex.Properties.Resources.白色_拷贝_2_2x1;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::cylanex.Properties.Resources.黑色_2x2;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "";
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // uiLabel5
            // 
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.StyleCustomMode = true;
            // 
            // uiSymbolButton3
            // 
            this.uiSymbolButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiSymbolButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton3.FillColor = System.Drawing.Color.White;
            this.uiSymbolButton3.FillHoverColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton3.FillPressColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton3.FillSelectedColor = System.Drawing.Color.FromArgb(214, 235, 255);
            resources.ApplyResources(this.uiSymbolButton3, "uiSymbolButton3");
            this.uiSymbolButton3.ForeColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.ForeHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.ForePressColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.ForeSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton3.ImageInterval = 6;
            this.uiSymbolButton3.Name = "uiSymbolButton3";
            this.uiSymbolButton3.RectColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton3.RectHoverColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton3.RectPressColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton3.RectSelectedColor = System.Drawing.Color.FromArgb(214, 221, 228);
            this.uiSymbolButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton3.StyleCustomMode = true;
            this.uiSymbolButton3.Symbol = 0;
            this.uiSymbolButton3.SymbolColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.SymbolHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.SymbolOffset = new System.Drawing.Point(0, 2);
            this.uiSymbolButton3.SymbolPressColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.SymbolSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton3.SymbolSize = 26;
            this.uiSymbolButton3.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton3.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton4
            // 
            this.uiSymbolButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiSymbolButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton4.FillColor = System.Drawing.Color.White;
            this.uiSymbolButton4.FillHoverColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton4.FillPressColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton4.FillSelectedColor = System.Drawing.Color.FromArgb(214, 235, 255);
            resources.ApplyResources(this.uiSymbolButton4, "uiSymbolButton4");
            this.uiSymbolButton4.ForeColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.ForeHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.ForePressColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.ForeSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton4.ImageInterval = 3;
            this.uiSymbolButton4.Name = "uiSymbolButton4";
            this.uiSymbolButton4.RectColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton4.RectHoverColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton4.RectPressColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton4.RectSelectedColor = System.Drawing.Color.FromArgb(214, 221, 228);
            this.uiSymbolButton4.Selected = true;
            this.uiSymbolButton4.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton4.StyleCustomMode = true;
            this.uiSymbolButton4.Symbol = 0;
            this.uiSymbolButton4.SymbolColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.SymbolHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.SymbolOffset = new System.Drawing.Point(0, 2);
            this.uiSymbolButton4.SymbolPressColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.SymbolSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton4.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton4.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton2.FillColor = System.Drawing.Color.White;
            this.uiSymbolButton2.FillHoverColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton2.FillPressColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton2.FillSelectedColor = System.Drawing.Color.FromArgb(214, 235, 255);
            resources.ApplyResources(this.uiSymbolButton2, "uiSymbolButton2");
            this.uiSymbolButton2.ForeColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.ForeHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.ForePressColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.ForeSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton2.ImageInterval = 6;
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.RectColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton2.RectHoverColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton2.RectPressColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton2.RectSelectedColor = System.Drawing.Color.FromArgb(214, 221, 228);
            this.uiSymbolButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton2.StyleCustomMode = true;
            this.uiSymbolButton2.Symbol = 0;
            this.uiSymbolButton2.SymbolColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.SymbolHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.SymbolOffset = new System.Drawing.Point(0, 2);
            this.uiSymbolButton2.SymbolPressColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.SymbolSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiLabel4
            // 
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.StyleCustomMode = true;
            // 
            // uiRadioButton7
            // 
            this.uiRadioButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton7, "uiRadioButton7");
            this.uiRadioButton7.GroupIndex = 2;
            this.uiRadioButton7.ImageSize = 32;
            this.uiRadioButton7.Name = "uiRadioButton7";
            this.uiRadioButton7.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButton7.CheckedChanged += new System.EventHandler(this.uiRadioButton7_CheckedChanged);
            // 
            // uiRadioButton3
            // 
            this.uiRadioButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton3, "uiRadioButton3");
            this.uiRadioButton3.GroupIndex = 2;
            this.uiRadioButton3.ImageSize = 32;
            this.uiRadioButton3.Name = "uiRadioButton3";
            this.uiRadioButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButton3.CheckedChanged += new System.EventHandler(this.uiRadioButton3_CheckedChanged);
            // 
            // uiRadioButton4
            // 
            this.uiRadioButton4.Checked = true;
            this.uiRadioButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton4, "uiRadioButton4");
            this.uiRadioButton4.GroupIndex = 2;
            this.uiRadioButton4.ImageSize = 32;
            this.uiRadioButton4.Name = "uiRadioButton4";
            this.uiRadioButton4.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButton4.CheckedChanged += new System.EventHandler(this.uiRadioButton4_CheckedChanged);
            // 
            // uiLine2
            // 
            this.uiLine2.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine2, "uiLine2");
            this.uiLine2.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine2.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            // 
            // uiLine1
            // 
            this.uiLine1.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine1, "uiLine1");
            this.uiLine1.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine1.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            // 
            // uiComboBox1
            // 
            resources.ApplyResources(this.uiComboBox1, "uiComboBox1");
            this.uiComboBox1.DataSource = null;
            this.uiComboBox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox1.FillColor = System.Drawing.Color.White;
            this.uiComboBox1.ItemHeight = 50;
            this.uiComboBox1.Name = "uiComboBox1";
            this.uiComboBox1.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.uiComboBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox1.StyleCustomMode = true;
            this.uiComboBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox1.Watermark = "";
            this.uiComboBox1.SelectedIndexChanged += new System.EventHandler(this.uiComboBox1_SelectedIndexChanged);
            // 
            // uiSymbolLabel1
            // 
            this.uiSymbolLabel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiSymbolLabel1, "uiSymbolLabel1");
            this.uiSymbolLabel1.Name = "uiSymbolLabel1";
            this.uiSymbolLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolLabel1.StyleCustomMode = true;
            this.uiSymbolLabel1.Symbol = 62108;
            this.uiSymbolLabel1.SymbolColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiSymbolLabel1.SymbolSize = 48;
            // 
            // uiRadioButton2
            // 
            this.uiRadioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton2, "uiRadioButton2");
            this.uiRadioButton2.GroupIndex = 1;
            this.uiRadioButton2.ImageSize = 32;
            this.uiRadioButton2.Name = "uiRadioButton2";
            this.uiRadioButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButton2.CheckedChanged += new System.EventHandler(this.uiRadioButton2_CheckedChanged);
            // 
            // uiRadioButton1
            // 
            this.uiRadioButton1.Checked = true;
            this.uiRadioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton1, "uiRadioButton1");
            this.uiRadioButton1.GroupIndex = 1;
            this.uiRadioButton1.ImageSize = 32;
            this.uiRadioButton1.Name = "uiRadioButton1";
            this.uiRadioButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButton1.CheckedChanged += new System.EventHandler(this.uiRadioButton1_CheckedChanged);
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.StyleCustomMode = true;
            // 
            // FStting4K
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.ControlBoxForeColor = System.Drawing.Color.Black;
            this.Controls.Add(this.uiLine6);
            this.Controls.Add(this.uiSymbolLabel2);
            this.Controls.Add(this.uiComboBox2);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiLine5);
            this.Controls.Add(this.uiLine3);
            this.Controls.Add(this.uiLabel7);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiSymbolButton3);
            this.Controls.Add(this.uiSymbolButton4);
            this.Controls.Add(this.uiSymbolButton2);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiRadioButton7);
            this.Controls.Add(this.uiRadioButton3);
            this.Controls.Add(this.uiRadioButton4);
            this.Controls.Add(this.uiLine2);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLine1);
            this.Controls.Add(this.uiComboBox1);
            this.Controls.Add(this.uiSymbolLabel1);
            this.Controls.Add(this.uiRadioButton2);
            this.Controls.Add(this.uiRadioButton1);
            this.Controls.Add(this.uiLabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FStting4K";
            this.RectColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Style = Sunny.UI.UIStyle.Custom;
            this.TitleColor = System.Drawing.Color.White;
            this.TitleFont = new System.Drawing.Font("微软雅黑", 24F);
            this.TitleForeColor = System.Drawing.Color.Black;
            this.TitleHeight = 70;
            this.TopMost = true;
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.Load += new System.EventHandler(this.FStting4K_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Sunny.UI.UILine uiLine6;
        private Sunny.UI.UISymbolLabel uiSymbolLabel2;
        private Sunny.UI.UIComboBox uiComboBox2;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private Sunny.UI.UIToolTip uiToolTip1;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILine uiLine5;
        private Sunny.UI.UILine uiLine3;
        private Sunny.UI.UILabel uiLabel7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private Sunny.UI.UILabel uiLabel6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UISymbolButton uiSymbolButton3;
        private Sunny.UI.UISymbolButton uiSymbolButton4;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UIRadioButton uiRadioButton7;
        private Sunny.UI.UIRadioButton uiRadioButton3;
        private Sunny.UI.UIRadioButton uiRadioButton4;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UIComboBox uiComboBox1;
        private Sunny.UI.UISymbolLabel uiSymbolLabel1;
        private Sunny.UI.UIRadioButton uiRadioButton2;
        private Sunny.UI.UIRadioButton uiRadioButton1;
        private Sunny.UI.UILabel uiLabel1;
    }
}
