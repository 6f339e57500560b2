/*
 * A Sunny.UI page for real-time subtitle translation: two combo boxes pick the source and target
 * languages, the start button hands the controls to TranSlationUitils.StartFy, and timer1 shows
 * the elapsed time. Turning uiSwitch1 on restyles the controls through TranSlationUitils.XunFu and
 * calls Detach. While the switch is active, the hit-test override and the mouse handlers let the
 * page be resized by its edges and dragged. The return buttons put it back inside the container
 * held in Tag. Every paint clips the window to a rounded-corner region.
 */
using MultiLangDll;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cylanex
{
    public class JDFY14 : UIPage
    {
        /// <summary>
        /// Holds the most recent instance whose exact type is JDFY14; the constructor skips this
        /// for subclasses.
        /// </summary>
        public static JDFY14 jDFY14 = null;
        /// <summary>
        /// True between a left-button press and its release while the switch is active; MouseMove
        /// drags only while it is set.
        /// </summary>
        private bool leftFlag;
        /// <summary>
        /// The negated client position of the press, so adding it to the screen cursor gives the
        /// window's top-left corner.
        /// </summary>
        private Point mouseOff;
        #region 窗体边缘锯齿
        const int WM_NCHITTEST = 0x0084;
        const int HTCLIENT = 0x0001;
        const int HTCAPTION = 0x0002;
        const int HTLEFT = 10;
        const int HTRIGHT = 11;
        const int HTTOP = 12;
        const int HTTOPLEFT = 13;
        const int HTTOPRIGHT = 14;
        const int HTBOTTOM = 15;
        const int HTBOTTOMLEFT = 16;
        const int HTBOTTOMRIGHT = 17;
        /// <summary>
        /// Used twice: as the width of the edge band that hit-testing treats as a resize border,
        /// and as the bounding box of each corner arc in OnPaint.
        /// </summary>
        const int CORNER_RADIUS = 25;
        #region 拖动窗体
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);



        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion
        protected override void WndProc(ref Message m)
        {
            // Runs the default handling first, so any point that matches none of the branches
            // below keeps the base result.
            base.WndProc(ref m);
            if (m.Msg == WM_NCHITTEST)
            {
                // Edge resizing and caption dragging apply only while the switch is on; otherwise
                // the base result stands.
                if (uiSwitch1.Active)
                {
                    // 获取鼠标相对于窗体的位置
                    Point clientPosition = PointToClient(new Point((short)m.LParam.ToInt64(), (short)(m.LParam.ToInt64() >> 16)));

                    // 判断是否在圆角区域内拖动
                    if (clientPosition.X <= CORNER_RADIUS && clientPosition.Y <= CORNER_RADIUS)
                    {
                        // Corners are tested before the plain edges so a point such as (10,10)
                        // reports a diagonal resize instead of HTLEFT.
                        m.Result = (IntPtr)HTTOPLEFT;
                    }
                    else if (clientPosition.X >= Width - CORNER_RADIUS && clientPosition.Y <= CORNER_RADIUS)
                    {
                        m.Result = (IntPtr)HTTOPRIGHT;
                    }
                    else if (clientPosition.X <= CORNER_RADIUS && clientPosition.Y >= Height - CORNER_RADIUS)
                    {
                        m.Result = (IntPtr)HTBOTTOMLEFT;
                    }
                    else if (clientPosition.X >= Width - CORNER_RADIUS && clientPosition.Y >= Height - CORNER_RADIUS)
                    {
                        m.Result = (IntPtr)HTBOTTOMRIGHT;
                    }
                    else if (clientPosition.X <= CORNER_RADIUS)
                    {
                        m.Result = (IntPtr)HTLEFT;
                    }
                    else if (clientPosition.X >= Width - CORNER_RADIUS)
                    {
                        m.Result = (IntPtr)HTRIGHT;
                    }
                    else if (clientPosition.Y <= CORNER_RADIUS)
                    {
                        m.Result = (IntPtr)HTTOP;
                    }
                    else if (clientPosition.Y >= Height - CORNER_RADIUS)
                    {
                        m.Result = (IntPtr)HTBOTTOM;
                    }
                    else if (clientPosition.Y <= 32)
                    {
                        // The top 25 pixels already returned HTTOP, so only rows 26 to 32 act as a
                        // drag caption. For example, (100,30) on an 896-wide page passes every
                        // earlier test and lands here.
                        m.Result = (IntPtr)HTCAPTION;
                    }
                }
            }
        }
        #endregion

        public JDFY14()
        {
            InitializeComponent();
            // The exact-type check keeps derived pages from overwriting the shared static.
            if (GetType() == typeof(JDFY14)) jDFY14 = this; // PTFY13 and YYSB15 keep their own
        }


        /// <summary>
        /// Shared by Initialize, which fills both lists, and uiLabel2_Click, which swaps them.
        /// </summary>
        LanguageService languageService = new LanguageService();
        private void JDFY14_Initialize(object sender, EventArgs e)
        {
            languageService.GetLangguageWeiRuanFromList(uiComboBox1);

            languageService.GetLangguageWeiRuanToList(uiComboBox2, 12);

            // Only the "en" setting replaces the hint text; any other value keeps the text loaded
            // from resources.
            if (QtLang.SysReadLang() == "en")
            {
                uiLabel3.Text = "Open a Webpage And Video With Sound, Select a Language \n And Click Start To Experience Real-time Translation Of Subtitles";
            }
        }

        private void JDFY14_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // The four arcs run clockwise from the top-left corner. When the path becomes a region
            // it is closed with straight edges between them.
            path.AddArc(0, 0, CORNER_RADIUS, CORNER_RADIUS, 180, 90);
            path.AddArc(Width - CORNER_RADIUS, 0, CORNER_RADIUS, CORNER_RADIUS, 270, 90);
            path.AddArc(Width - CORNER_RADIUS, Height - CORNER_RADIUS, CORNER_RADIUS, CORNER_RADIUS, 0, 90);
            path.AddArc(0, Height - CORNER_RADIUS, CORNER_RADIUS, CORNER_RADIUS, 90, 90);
            System.Drawing.Region region = new System.Drawing.Region(path);
            path.Dispose();
            System.Drawing.Region oldRegion = this.Region;
            this.Region = region;
            // The replaced region is disposed only after the new one is assigned, so the window
            // always has a valid region.
            oldRegion?.Dispose(); // 被替换的区域不再使用
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            base.OnPaint(e);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            uiLabel3.Hide();
            TranSlationUitils.StartFy(uiButton1, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, timer1, uiLabel1);
        }

        private async void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                    // Each tick adds one to the shared counter and treats it as seconds. For
                    // example, 3725 gives 01:02:05.
                    qjbl.currentCount++;
                    TimeSpan currentTime = new TimeSpan(0, 0, (int)qjbl.currentCount);
                    uiLabel1.Invoke(new MethodInvoker(() =>
                    {
                        uiLabel1.Text = $"{currentTime.Hours:00}:{currentTime.Minutes:00}:{currentTime.Seconds:00}";
                        // Every 30th count, and only when a keepup key is set, GetKeepup runs on
                        // the UI thread through Invoke.
                        if (qjbl.currentCount % 30 == 0)
                        {
                            if (!string.IsNullOrEmpty(qjbl.keepupKey))
                            {
                                TranSlationUitils.GetKeepup();
                            }
                        }
                    }));
                });
            }
            catch (Exception ex)
            {
                // Awaiting the task brings exceptions from the worker or from Invoke back here,
                // where they are logged instead of escaping the async void handler.
                Log4net.WriteLog("计时器事件请求".Mu(), ex);
            }
        }


        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            // Nothing happens when the switch turns off. On, the order is: restyle the controls,
            // detach the page, then attach the tooltips.
            if (value)
            {
                //已开启
                TranSlationUitils.XunFu(uiButton1, uiButton2, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, uiLabel1, uiLabel2, uiLabel3, uiLabel4, uiLabel5, uiSwitch1, uiImageButton3, uiImageButton1);
                Detach();
                TranSlationUitils.ShowToolTip(uiButton1, uiImageButton3, uiImageButton1, uiToolTip1);

            }
        }

        // The strip of this page: the main form's own detach call.
        protected virtual void Detach() => FMain.fMain.JDfyShow();

        private void uiLabel2_Click(object sender, EventArgs e)
        {
            try
            {
                languageService.SwitchLanguageList(uiComboBox1, uiComboBox2);
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("切换语言".Mu(), ex);
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Tag holds the container the page returns to; with no Tag the click does nothing.
            if (Tag != null)
            {
                BackColor = Color.White;
                this.Size = new System.Drawing.Size(896, 637);
                TranSlationUitils.FanHui(uiButton1, uiButton2, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, uiLabel1, uiLabel2, uiLabel3, uiLabel4, uiLabel5, uiSwitch1, uiImageButton3, uiImageButton1);
                // TopLevel must be cleared before Parent is set, because WinForms rejects giving a
                // parent to a top-level control.
                TopLevel = false;
                Parent = (Control)Tag;
            }
        }

        private void uiImageButton3_Click(object sender, EventArgs e)
        {
            TranSlationUitils.ShowFSetting();
        }

        private void JDFY14_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //获取鼠标左键按下时，鼠标相对窗体左上角的位置
                if (uiSwitch1.Active)
                {
                    // For example, a press at client (40,10) followed by the cursor at screen
                    // (500,300) moves the window to (460,290).
                    mouseOff = new Point(-e.X, -e.Y);
                    //获取鼠标左键为按下状态
                    leftFlag = true;
                }
            }
        }

        private void JDFY14_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                if (uiSwitch1.Active)
                {
                    //获取当前鼠标的坐标
                    Point mouseSet = Control.MousePosition;
                    //向当前鼠标添加坐标
                    mouseSet.Offset(mouseOff.X, mouseOff.Y);
                    //将设置好的坐标信息附加到窗体上
                    Location = mouseSet;
                }
            }
        }

        private void JDFY14_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                if (uiSwitch1.Active)
                {
                    // The flag clears only while the switch is active; if the switch goes off
                    // mid-drag, MouseMove still stops because it also checks the switch.
                    leftFlag = false;
                }
            }
        }

        private void JDFY14_SizeChanged(object sender, EventArgs e)
        {
            TranSlationUitils.Panel_SizeChanged();
        }

        /// <summary>
        /// Does the same as uiButton2_Click: restores the embedded size and colour, then reparents
        /// the page to Tag.
        /// </summary>
        private void uiImageButton1_Click(object sender, EventArgs e)
        {
            if (Tag != null)
            {
                BackColor = Color.White;
                this.Size = new System.Drawing.Size(896, 637);
                TranSlationUitils.FanHui(uiButton1, uiButton2, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, uiLabel1, uiLabel2, uiLabel3, uiLabel4, uiLabel5, uiSwitch1, uiImageButton3, uiImageButton1);
                TopLevel = false;
                Parent = (Control)Tag;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns timer1 and uiToolTip1, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies layout and text from the resource file, and wires the
        /// handlers. The drag handlers are attached to both the page and uiPanel1, so a press on
        /// either starts a drag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JDFY14));
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiFlowLayoutPanel1 = new Sunny.UI.UIFlowLayoutPanel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiSwitch1 = new Sunny.UI.UISwitch();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiImageButton1 = new Sunny.UI.UIImageButton();
            this.uiImageButton3 = new Sunny.UI.UIImageButton();
            this.uiButton2 = new Sunny.UI.UIButton();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.uiToolTip1 = new Sunny.UI.UIToolTip(this.components);
            this.uiPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton3)).BeginInit();
            this.SuspendLayout();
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
            this.uiFlowLayoutPanel1.FillColor2 = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.FillDisableColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.ForeColor = System.Drawing.Color.White;
            this.uiFlowLayoutPanel1.Name = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.RectColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.RectDisableColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiFlowLayoutPanel1.ScrollBarBackColor = System.Drawing.Color.Transparent;
            this.uiFlowLayoutPanel1.ScrollBarColor = System.Drawing.Color.Black;
            this.uiFlowLayoutPanel1.ShowText = false;
            this.uiFlowLayoutPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiFlowLayoutPanel1.StyleCustomMode = true;
            this.uiFlowLayoutPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.uiSwitch1.ValueChanged += new Sunny.UI.UISwitch.OnValueChanged(this.uiSwitch1_ValueChanged);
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
            // uiComboBox2
            // 
            this.uiComboBox2.BackColor = System.Drawing.Color.Black;
            this.uiComboBox2.DataSource = null;
            this.uiComboBox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox2.DropDownWidth = 220;
            this.uiComboBox2.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiComboBox2, "uiComboBox2");
            this.uiComboBox2.Name = "uiComboBox2";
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
            this.uiComboBox1.Name = "uiComboBox1";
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
            // uiPanel1
            // 
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.BackColor = System.Drawing.Color.Transparent;
            this.uiPanel1.Controls.Add(this.uiImageButton1);
            this.uiPanel1.Controls.Add(this.uiImageButton3);
            this.uiPanel1.Controls.Add(this.uiButton2);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiFlowLayoutPanel1);
            this.uiPanel1.Controls.Add(this.uiLabel5);
            this.uiPanel1.Controls.Add(this.uiLabel4);
            this.uiPanel1.Controls.Add(this.uiSwitch1);
            this.uiPanel1.Controls.Add(this.uiButton1);
            this.uiPanel1.Controls.Add(this.uiLabel2);
            this.uiPanel1.Controls.Add(this.uiComboBox2);
            this.uiPanel1.Controls.Add(this.uiComboBox1);
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.FillColor = System.Drawing.Color.Black;
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Radius = 25;
            this.uiPanel1.RectColor = System.Drawing.Color.Black;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.JDFY14_MouseDown);
            this.uiPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.JDFY14_MouseMove);
            this.uiPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.JDFY14_MouseUp);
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
            this.uiImageButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiImageButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiImageButton3.ForeColor = System.Drawing.Color.White;
            this.uiImageButton3.Image = global::cylanex.Properties.Resources.设置2;
            this.uiImageButton3.Name = "uiImageButton3";
            this.uiImageButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiImageButton3.StyleCustomMode = true;
            this.uiImageButton3.TabStop = false;
            this.uiImageButton3.Click += new System.EventHandler(this.uiImageButton3_Click);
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
            this.uiButton2.Radius = 20;
            this.uiButton2.RectColor = System.Drawing.Color.FromArgb(1, 48, 250);
            this.uiButton2.RectHoverColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton2.RectPressColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton2.RectSelectedColor = System.Drawing.Color.FromArgb(1, 100, 250);
            this.uiButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiButton2.StyleCustomMode = true;
            this.uiButton2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiLabel5
            // 
            this.uiLabel5.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.Image = global::cylanex.Properties.Resources.闹钟;
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            // 
            // uiLabel2
            // 
            this.uiLabel2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Image = global::cylanex.Properties.Resources.main1;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.Click += new System.EventHandler(this.uiLabel2_Click);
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
            // JDFY14
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.uiPanel1);
            this.Name = "JDFY14";
            this.PageIndex = 14;
            this.RectColor = System.Drawing.Color.White;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.StyleCustomMode = true;
            this.TransparencyKey = System.Drawing.Color.Red;
            this.Initialize += new System.EventHandler(this.JDFY14_Initialize);
            this.Load += new System.EventHandler(this.JDFY14_Load);
            this.SizeChanged += new System.EventHandler(this.JDFY14_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.JDFY14_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.JDFY14_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.JDFY14_MouseUp);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiImageButton3)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// These controls are passed as arguments to the TranSlationUitils methods that start
        /// translation, detach the page and restore it.
        /// </summary>
        public Sunny.UI.UILabel uiLabel3;
        public Sunny.UI.UIFlowLayoutPanel uiFlowLayoutPanel1;
        public Sunny.UI.UILabel uiLabel5;
        public Sunny.UI.UILabel uiLabel4;
        public Sunny.UI.UISwitch uiSwitch1;
        public Sunny.UI.UIButton uiButton1;
        public Sunny.UI.UILabel uiLabel2;
        public Sunny.UI.UIComboBox uiComboBox2;
        public Sunny.UI.UIComboBox uiComboBox1;
        public Sunny.UI.UILabel uiLabel1;
        public Sunny.UI.UIPanel uiPanel1;
        public System.Windows.Forms.Timer timer1;
        public Sunny.UI.UIButton uiButton2;
        public Sunny.UI.UIImageButton uiImageButton3;
        public Sunny.UI.UIImageButton uiImageButton1;
        private Sunny.UI.UIToolTip uiToolTip1;
    }
}
