/*
 * Wires this page's controls into the shared TranSlationUitils fields and fills the language
 * lists, then hands starting and stopping to TranSlationUitils.StartFy, together with the combo
 * boxes, the timer and the time label. Asking a question trims the question box, records it
 * through AddUiRichTextBox and passes it to SparkChatService with the answer box and the button.
 * Each timer tick adds one second to qjbl.currentCount, shows it as elapsed time, and calls
 * GetKeepup every thirtieth second while a keepupKey is set.
 */
using MultiLangDll;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cylanex
{
    /// <summary>
    /// AI面试: live captions (uiPanel1), the question (uiPanel3, a clicked caption goes in) and the AI answer (uiPanel4).
    /// Starting hides the main window and shows this page as the AI window; stopping brings it back (ShowMsgjfy).
    /// </summary>
    public partial class MSGJFY : UIPage
    {
        /// <summary>
        /// Set in the constructor, so it holds the page built most recently.
        /// </summary>
        public static MSGJFY mSGJFY;
        LanguageService languageService = new LanguageService();
        SparkChatService sparkChatService = new SparkChatService();

        public MSGJFY()
        {
            InitializeComponent();
            mSGJFY = this;
            //问过的问题行（AddUiRichTextBox）与点击字幕填入的问题框
            TranSlationUitils.uiFlowLayoutPanel2 = uiFlowLayoutPanel2;
            TranSlationUitils.uiRichTextBox2 = uiRichTextBox2;
        }

        private void MSGJFY_Initialize(object sender, EventArgs e)
        {
            languageService.GetLangguageWeiRuanFromList(uiComboBox1);
            languageService.GetLangguageWeiRuanToList(uiComboBox2, 12);
        }

        private void MSGJFY_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }

        //开始/停止：开始时主窗口隐藏，本页作为AI窗口显示；停止后回到主窗口
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.uiLabel3.Hide();
            TranSlationUitils.StartFy(uiButton1, uiFlowLayoutPanel1, uiComboBox1, uiComboBox2, timer1, uiLabel1, uiRichTextBox2);
        }

        //AI回答：问题记入问过的问题，答案逐段写入回答框
        private void uiButton3_Click(object sender, EventArgs e)
        {
            string question = uiRichTextBox2.Text.Trim();
            if (string.IsNullOrEmpty(question))
            {
                ShowWarningTip("请输入问题".Mu());
                return;
            }
            // Hiding the button blocks a second send while one is running; the button is also
            // passed to Send.
            uiButton3.Hide();
            uiRichTextBox1.Text = "";
            TranSlationUitils.AddUiRichTextBox(question);
            sparkChatService.Send(uiRichTextBox1, question, uiButton3);
        }

        /// <summary>
        /// 停止后把AI窗口放回主窗口
        /// </summary>
        public void ShowMsgjfy()
        {
            if (this.Tag != null)
            {
                this.BackColor = Color.White;
                // GetSize picks the layout: true gives 1792x1274, false gives 896x637.
                this.Size = GetScreedSize.GetSize() ? new Size(1792, 1274) : new Size(896, 637);
                // WinForms will not parent a top-level control, so TopLevel must be cleared before
                // Parent is set.
                this.TopLevel = false;
                this.Parent = (Control)this.Tag;
                if (GetScreedSize.GetSize()) FMain4k.fMain.ShowFMain(); else FMain.fMain.ShowFMain();
            }
        }

        private async void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The count runs off the UI thread, so the label is updated through Invoke.
                await Task.Run(() =>
                {
                    qjbl.currentCount++;
                    // For example, 3725 seconds shows as 01:02:05; Hours wraps at a full day.
                    TimeSpan temp = new TimeSpan(0, 0, (int)qjbl.currentCount);
                    uiLabel1.Invoke(new MethodInvoker(() =>
                    {
                        uiLabel1.Text = string.Format("{0:00}:{1:00}:{2:00}", temp.Hours, temp.Minutes, temp.Seconds);
                        // With an empty keepupKey, no heartbeat is sent.
                        if (qjbl.currentCount % 30 == 0 && !string.IsNullOrEmpty(qjbl.keepupKey))
                        {
                            TranSlationUitils.GetKeepup();
                        }
                    }));
                });
            }
            catch (Exception ex)
            {
                // Catching here keeps an error in the task from escaping the async void handler.
                Log4net.WriteLog("计时器事件请求".Mu(), ex);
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
                Log4net.WriteLog("切换语言".Mu(), ex);
            }
        }

        private void MSGJFY_SizeChanged(object sender, EventArgs e)
        {
            TranSlationUitils.Ai_Panel_SizeChanged();
        }
    }
}
