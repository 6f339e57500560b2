using MultiLangDll;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cylanex
{
    /// <summary>
    /// Real-time subtitle page. When uiSwitch1 is on, it acts as a floating window that can be
    /// dragged and resized from its edges.
    /// </summary>
    public class GJFY124K : Sunny.UI.UIPage
    {
        public static GJFY124K gjfy12;
        private bool leftFlag;
        private Point mouseOff;

        private const int WM_NCHITTEST = 0x0084;
        private const int HTCLIENT = 1;
        private const int HTCAPTION = 2;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;
        /// <summary>
        /// Used both as the clip arc size in OnPaint and as the width of the resize band in
        /// WndProc.
        /// </summary>
        private const int CORNER_RADIUS = 25; // 圆角半径

        private System.ComponentModel.IContainer components;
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

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        protected override void WndProc(ref Message m)
        {
            // The base call runs first so its result stands unless floating mode overrides it;
            // interior points below y 32 keep the base result.
            base.WndProc(ref m);

            // LParam holds screen x in the low 16 bits and y in the high 16. The short casts keep
            // negative coordinates from monitors left of or above the primary one.
            if (m.Msg == WM_NCHITTEST && uiSwitch1.Active)
            {
                // 判断鼠标是否在窗体的可调整大小区域内
                Point pos = this.PointToClient(new Point((short)m.LParam.ToInt64(), (short)(m.LParam.ToInt64() >> 16)));

                // 判断鼠标所在的窗体边缘区域
                if (pos.X <= CORNER_RADIUS && pos.Y <= CORNER_RADIUS)
                {
                    // Corners are tested before edges so the 25×25 corner squares give diagonal
                    // resizing.
                    m.Result = (IntPtr)HTTOPLEFT;
                }
                else if (pos.X >= this.Width - CORNER_RADIUS && pos.Y <= CORNER_RADIUS)
                {
                    m.Result = (IntPtr)HTTOPRIGHT;
                }
                else if (pos.X <= CORNER_RADIUS && pos.Y >= this.Height - CORNER_RADIUS)
                {
                    m.Result = (IntPtr)HTBOTTOMLEFT;
                }
                else if (pos.X >= this.Width - CORNER_RADIUS && pos.Y >= this.Height - CORNER_RADIUS)
                {
                    m.Result = (IntPtr)HTBOTTOMRIGHT;
                }
                else if (pos.X <= CORNER_RADIUS)
                {
                    m.Result = (IntPtr)HTLEFT;
                }
                else if (pos.X >= this.Width - CORNER_RADIUS)
                {
                    m.Result = (IntPtr)HTRIGHT;
                }
                else if (pos.Y <= CORNER_RADIUS)
                {
                    // Since the top 25 px already resize, only y 26–32 drag as a caption.
                    m.Result = (IntPtr)HTTOP;
                }
                else if (pos.Y >= this.Height - CORNER_RADIUS)
                {
                    m.Result = (IntPtr)HTBOTTOM;
                }
                else if (pos.Y <= 32)
                {
                    // 判断鼠标是否在窗体的标题栏区域（标题栏高度为 32 像素）
                    m.Result = (IntPtr)HTCAPTION;
                }
            }

        }
        cylanex.Service.LanguageService languageService = new Service.LanguageService();

        public GJFY124K()
        {
            InitializeComponent();
            gjfy12 = this;
           
        }

        private void GJFY124K_Initialize(object sender, EventArgs e)
        {
            this.uiFlowLayoutPanel1.SetDPIScale();
            languageService.GetLangguageWeiRuanFromList(uiComboBox1);
            languageService.GetLangguageWeiRuanToList(uiComboBox2, 12);
            string lanW = MultiLangDll.QtLang.SysReadLang();
            // Overrides the localized hint with a fixed English text when the system language
            // reads "en".
            if (lanW == "en")
            {
                uiLabel3.Text = "Open a Webpage And Video With Sound, Select a Language \n And Click Start To Experience Real-time Translation Of Subtitles";
            }
        }

        private void GJFY124K_Load(object sender, EventArgs e)
        {
            
            LanguageSet.localizeForm(this);

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // Each arc's bounding square is CORNER_RADIUS wide, so the visible corner radius is
            // 12.5 px.
            path.AddArc(0, 0, CORNER_RADIUS, CORNER_RADIUS, 180, 90);
            path.AddArc(this.Width - CORNER_RADIUS, 0, CORNER_RADIUS, CORNER_RADIUS, 270, 90);
            path.AddArc(this.Width - CORNER_RADIUS, this.Height - CORNER_RADIUS, CORNER_RADIUS, CORNER_RADIUS, 0, 90);
            path.AddArc(0, this.Height - CORNER_RADIUS, CORNER_RADIUS, CORNER_RADIUS, 90, 90);
            Region region = new Region(path);
            path.Dispose();
            // The old region is disposed only after the replacement is assigned, because it is in
            // use until then. This runs on every paint.
            Region oldRegion = this.Region;
            this.Region = region;
            oldRegion?.Dispose(); // 被替换的区域不再使用
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            base.OnPaint(e);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.uiLabel3.Hide();
            cylanex.Untils.TranSlationUitils.StartFy(uiButton1, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, timer1, uiLabel1);
        }

        private async void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                await Task.Run(() => {
                    // The counter is incremented on a pool thread; the label is updated through
                    // Invoke on the UI thread. A count of 3725 shows 01:02:05.
                    qjbl.currentCount++;
                    TimeSpan temp = new TimeSpan(0, 0, (int)qjbl.currentCount);
                    uiLabel1.Invoke(new MethodInvoker(() => {
                        uiLabel1.Text = string.Format("{0:00}:{1:00}:{2:00}", temp.Hours, temp.Minutes, temp.Seconds);
                        // Keepup is sent on every 30th tick, and only when a keepup key exists; it
                        // runs on the UI thread.
                        if (qjbl.currentCount%30==0&&!string.IsNullOrEmpty(qjbl.keepupKey))
                        {
                            cylanex.Untils.TranSlationUitils.GetKeepup();
                        }
                        
                    }));
                    });
            }
            catch (Exception ex)
            {
                Untils.Log4net.WriteLog("计时器事件请求".Mu(), ex);
            }

        }

        /// <summary>
        /// Only switching on is handled; switching off does nothing here.
        /// </summary>
        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            if (value)
            {
                cylanex.Untils.TranSlationUitils.XunFu(uiButton1, uiButton2, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, uiLabel1, uiLabel2, uiLabel3, uiLabel4, uiLabel5, uiSwitch1, uiImageButton3, uiImageButton1);
                // The 4K or the regular main form is chosen by screen size.
                if (cylanex.Untils.GetScreedSize.GetSize()) FMain4k.fMain.GjfyShow(); else FMain.fMain.GjfyShow();
                cylanex.Untils.TranSlationUitils.ShowToolTip(uiButton1, uiImageButton3, uiImageButton1, uiToolTip1);

            }
        }

        private void GJFY124K_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && uiSwitch1.Active)
            {
               
                // The negated click point keeps the grab point under the cursor. A click at
                // (40,10) with the cursor at (500,300) gives Location (460,290).
                mouseOff = new Point(-e.X, -e.Y);
                leftFlag = true;
                ReleaseCapture();
                // SendMessage is synchronous, so the check after it runs only once the system has
                // finished handling the drag.
                SendMessage(base.Handle, 0xA1, (IntPtr)0x2, (IntPtr)0);
                // 系统的移动循环吃掉了松开消息：返回时左键已松开则不再跟随鼠标
                leftFlag = Control.MouseButtons == MouseButtons.Left;
            }
        }

        private void GJFY124K_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag && uiSwitch1.Active)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                Location = mouseSet;
            }
        }

        private void GJFY124K_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag && uiSwitch1.Active)
            {
                leftFlag = false;//释放鼠标后标志为设为false                
            }
        }

        /// <summary>
        /// Panel drags move the form manually in MouseMove, using the same offset scheme as the
        /// form's own drag.
        /// </summary>
        private void uiPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && uiSwitch1.Active)
            {
                mouseOff = new Point(-e.X, -e.Y);
                leftFlag = true;
            }
        }

        private void uiPanel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag && uiSwitch1.Active)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                Location = mouseSet;
            }
        }

        private void uiPanel1_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag && uiSwitch1.Active)
            {
                leftFlag = false;//释放鼠标后标志为设为false
            }
        }

        private void uiImageButton1_Click(object sender, EventArgs e)
        {
            // Tag holds the control to dock back into; with no Tag the button does nothing.
            if (this.Tag != null)
            {
                this.BackColor = Color.White;
                // The large-screen size is exactly double the normal 896×637.
                this.Size = cylanex.Untils.GetScreedSize.GetSize() ? new Size(1792, 1274) : new Size(896, 637);
                cylanex.Untils.TranSlationUitils.FanHui(uiButton1, uiButton2, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, uiLabel1, uiLabel2, uiLabel3, uiLabel4, uiLabel5, uiSwitch1, uiImageButton3, uiImageButton1);

                // A top-level form cannot be given a Parent, so TopLevel must be cleared first.
                this.TopLevel = false;
                this.Parent = (Control)this.Tag;
            }
        }

        private void uiLabel2_Click(object sender, EventArgs e)
        {
            try
            {
                languageService.SwitchLanguageList(this.uiComboBox1, this.uiComboBox2);

            }
            catch (Exception ex)
            {
                Untils.Log4net.WriteLog("切换语言".Mu(), ex);
            }

        }

        private void GJFY124K_SizeChanged(object sender, EventArgs e)
        {
            cylanex.Untils.TranSlationUitils.Panel_SizeChanged();


        }

        private void uiImageButton3_Click(object sender, EventArgs e)
        {
            cylanex.Untils.TranSlationUitils.ShowFSetting();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form has Opacity 0.6, and TransparencyKey Red makes pure red pixels see-through.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GJFY124K));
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
            this.uiPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uiPanel1_MouseDown);
            this.uiPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.uiPanel1_MouseMove);
            this.uiPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.uiPanel1_MouseUp);
            // 
            // uiImageButton1
            // 
            resources.ApplyResources(this.uiImageButton1, "uiImageButton1");
            this.uiImageButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiImageButton1.ForeColor = System.Drawing.Color.White;
            this.uiImageButton1.Image = global::cylanex.Properties.Resources.返回;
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
            this.uiToolTip1.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.uiToolTip1.ForeColor = System.Drawing.Color.DimGray;
            this.uiToolTip1.OwnerDraw = true;
            this.uiToolTip1.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            // 
            // GJFY124K
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.uiPanel1);
            this.Name = "GJFY124K";
            this.Opacity = 0.6D;
            this.PageIndex = 12;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.TransparencyKey = System.Drawing.Color.Red;
            this.Initialize += new System.EventHandler(this.GJFY124K_Initialize);
            this.Load += new System.EventHandler(this.GJFY124K_Load);
            this.SizeChanged += new System.EventHandler(this.GJFY124K_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GJFY124K_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GJFY124K_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GJFY124K_MouseUp);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
