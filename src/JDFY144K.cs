/*
 * Hosts the subtitle translation page: it fills the source and target language lists, starts
 * translation through TranSlationUitils, and drives an elapsed-time clock from timer1. Turning
 * uiSwitch1 on switches the page to a floating-window layout, where WndProc and the mouse handlers
 * let the user resize and drag it. uiImageButton1 switches back by re-embedding the page in the
 * control held in Tag. The constructor publishes the instance in the static jDFY14, so the last
 * page built is the one other code reaches.
 */
using MultiLangDll;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cylanex
{

    public partial class JDFY144K : UIPage
    {
        /// <summary>
        /// Win32 hit-test codes returned from WM_NCHITTEST. CORNER_RADIUS is the width in pixels of
        /// the border band that WndProc treats as resizable.
        /// </summary>
        private const int WM_NCHITTEST = 0x84;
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
        private const int CORNER_RADIUS = 25;

        LanguageService languageService = new LanguageService();
        public static JDFY144K jDFY14;
        public JDFY144K()
        {
            InitializeComponent();
            jDFY14 = this;
        }

        #region 窗体方法

        private void JDFY144K_Initialize(object sender, EventArgs e)
        {
            //加载语言
            languageService.GetLangguageWeiRuanFromList(uiComboBox1);//from下拉框加载
            // The target list gets the extra argument 12, which the source list call does not
            // take.
            languageService.GetLangguageWeiRuanToList(uiComboBox2, 12);//to下拉框加载  
            if (QtLang.SysReadLang() == "en")
            {
                // Only the "en" case is handled here. Other languages keep the hint text from the
                // form resources.
                uiLabel3.Text = "Open a Webpage And Video With Sound, Select a Language \n And Click Start To Experience Real-time Translation Of Subtitles";
            }
        }
        private void JDFY144K_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(0, 0, 25, 25, 180, 90);
            gp.AddArc(this.Width - 25, 0, 25, 25, 270, 90);
            gp.AddArc(this.Width - 25, this.Height - 25, 25, 25, 0, 90);
            gp.AddArc(0, this.Height - 25, 25, 25, 90, 90);
            // The rounded region is rebuilt on every paint, so it follows size changes. The
            // previous Region is disposed only after the new one is assigned.
            Region region = new Region(gp);
            gp.Dispose();
            Region oldRegion = this.Region;
            this.Region = region;
            oldRegion?.Dispose(); // 被替换的区域不再使用
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            base.OnPaint(e);
        }

        #region 启动字幕
        private void uiButton1_Click(object sender, EventArgs e)
        {
            uiLabel3.Hide();
            // The hint label is hidden first. StartFy receives timer1 and uiLabel1, which are the
            // clock that timer1_Tick then updates.
            TranSlationUitils.StartFy(uiButton1, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, timer1, uiLabel1);
        }

        private async void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                    // The counter is incremented off the UI thread, but the label can only be set
                    // on the UI thread, hence the Invoke. Each tick adds one second: a count of
                    // 3725 gives 01:02:05.
                    qjbl.currentCount++;
                    TimeSpan temp = new System.TimeSpan(0, 0, (int)qjbl.currentCount);
                    uiLabel1.Invoke(new MethodInvoker(delegate ()
                    {
                        uiLabel1.Text = string.Format("{0:00}:{1:00}:{2:00}", temp.Hours, temp.Minutes, temp.Seconds);
                        //每30秒续期一次
                        if (qjbl.currentCount % 30 == 0 && !string.IsNullOrEmpty(qjbl.keepupKey))
                        {
                            // The keep-up renewal runs on every tick whose count is a multiple of
                            // 30, and only while a keepupKey is set.
                            TranSlationUitils.GetKeepup();
                        }
                    }));
                });
            }
            catch (Exception ex)
            {
                // Because the Task.Run call is awaited inside the try, failures in the counter
                // update or the Invoke land here and are logged rather than crashing the async
                // void handler.
                Log4net.WriteLog("计时器事件请求".Mu(), ex);
            }
        }

        #endregion
        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            if (value)
            {
                // Only switching on is handled here. It rearranges every passed control into the
                // floating layout, then asks the main form to show the page and attaches tooltips.
                TranSlationUitils.XunFu(uiButton1, uiButton2, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, uiLabel1, uiLabel2, uiLabel3, uiLabel4, uiLabel5, uiSwitch1, uiImageButton3, uiImageButton1);
                FMain4k.fMain.JDfyShow();
                TranSlationUitils.ShowToolTip(uiButton1, uiImageButton3, uiImageButton1, uiToolTip1);
            }
        }

        private void uiLabel2_Click(object sender, EventArgs e)
        {
            try
            {
                // Swaps the source and target selections. Exceptions are logged and the lists keep
                // whatever state they reached.
                languageService.SwitchLanguageList(uiComboBox1, uiComboBox2);//切换语言，并自动删除从已选择语言 
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("切换语言".Mu(), ex);
            }
        }

        private void uiImageButton1_Click(object sender, EventArgs e)
        {
            // Tag must hold the host Control; with a null Tag the click does nothing.
            if (this.Tag != null)
            {
                this.BackColor = System.Drawing.Color.White;
                this.Size = new System.Drawing.Size(1792, 1274);
                TranSlationUitils.FanHui(uiButton1, uiButton2, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, uiLabel1, uiLabel2, uiLabel3, uiLabel4, uiLabel5, uiSwitch1, uiImageButton3, uiImageButton1);
                // TopLevel must be cleared before Parent is set, since WinForms rejects adding a
                // top-level control to a parent.
                this.TopLevel = false;
                this.Parent = (Control)Tag;
            }
        }

        private void JDFY144K_SizeChanged(object sender, EventArgs e)
        {
            TranSlationUitils.Panel_SizeChanged();
        }
        #endregion


        #region  界面拖动
        private Point mouseOff;//鼠标移动位置变量
        private bool leftFlag;//标签是否为左键

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        protected override void WndProc(ref Message m)
        {
            // The base result is kept for all messages; it is overridden for WM_NCHITTEST only
            // while the floating switch is on.
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case WM_NCHITTEST:
                    if (uiSwitch1.Active)//悬窗模式可移动
                    {
                        // LParam packs screen X in the low 16 bits and Y in the high 16. The short
                        // casts keep negative coordinates on monitors left of or above the primary
                        // one.
                        Point pos = PointToClient(new Point((short)m.LParam.ToInt64(), (short)(m.LParam.ToInt64() >> 16)));
                        // 判断鼠标是否在窗体的边缘
                        if (pos.X <= CORNER_RADIUS && pos.Y <= CORNER_RADIUS)
                        {
                            // 左上角
                            m.Result = (IntPtr)HTTOPLEFT;
                        }
                        else if (pos.X >= this.Width - CORNER_RADIUS && pos.Y <= CORNER_RADIUS)
                        {
                            // 右上角
                            m.Result = (IntPtr)HTTOPRIGHT;
                        }
                        else if (pos.X <= CORNER_RADIUS && pos.Y >= this.Height - CORNER_RADIUS)
                        {
                            // 左下角
                            m.Result = (IntPtr)HTBOTTOMLEFT;
                        }
                        else if (pos.X >= this.Width - CORNER_RADIUS && pos.Y >= this.Height - CORNER_RADIUS)
                        {
                            // 右下角
                            m.Result = (IntPtr)HTBOTTOMRIGHT;
                        }
                        else if (pos.X <= CORNER_RADIUS)
                        {
                            // 左边框
                            m.Result = (IntPtr)HTLEFT;
                        }
                        else if (pos.X >= this.Width - CORNER_RADIUS)
                        {
                            // 右边框
                            m.Result = (IntPtr)HTRIGHT;
                        }
                        else if (pos.Y <= CORNER_RADIUS)
                        {
                            // 上边框
                            m.Result = (IntPtr)HTTOP;
                        }
                        else if (pos.Y >= this.Height - CORNER_RADIUS)
                        {
                            // 下边框
                            m.Result = (IntPtr)HTBOTTOM;
                        }
                        else if (pos.Y <= 32 && pos.Y >= 0)
                        {
                            // 拖动窗体
                            m.Result = (IntPtr)HTCAPTION;
                        }
                    }
                    // Corners are tested before edges so they take precedence. The caption band
                    // below the top edge only covers Y from 26 to 32. For an 800×400 window:
                    // (10,10) gives HTTOPLEFT, (400,20) gives HTTOP and (400,30) gives HTCAPTION.
                    // Points matching no case keep the base result.
                    break;
            }
        }

        private void JDFY144K_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && uiSwitch1.Active)
            {
                // The grab point is stored negated so that MouseMove can add it to the screen
                // cursor position. A click at (40,10) with the cursor at screen (500,300) places
                // the page at (460,290), keeping the grabbed point under the cursor.
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值
                leftFlag = true;                  //点击左键按下时标注为true;
            }
        }

        private void JDFY144K_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag && uiSwitch1.Active)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                Location = mouseSet;
            }
        }

        private void JDFY144K_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag && uiSwitch1.Active)
            {
                // Clearing the flag ends the drag; later moves without a new left press leave
                // Location alone.
                leftFlag = false;//释放鼠标后标注为false;
            }
        }
        #endregion 界面拖动

        private void uiImageButton3_Click(object sender, EventArgs e)
        {
            TranSlationUitils.ShowFSetting();
        }
    }
}
