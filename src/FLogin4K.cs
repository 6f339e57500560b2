/*
 * Signs in with account and password, or hands off to another sign-in dialog. A click validates
 * the fields, then calls LgoinService.Login; on success it opens the main form, calls
 * Setup114K.setup11.GetAzureVioceRLoad and closes. The forms share state through qjbl: dl marks a
 * completed sign-in, and isyzmdl marks a hand-off to code login. FormClosed reads both to decide
 * whether to end the process, then resets isyzmdl. Register, forgot-password and QR dialogs open
 * modally over this one.
 */
using lanmelia.ApiHttp.Uitis;
using MultiLangDll;
using cylanex.ApiHttp;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Threading;
using System.Windows.Forms;

namespace cylanex
{
    /// <summary>
    /// Password-login window (FLogin is the same window). LgoinService.StartFLogin opens it
    /// modally on its own thread.
    /// </summary>
    public partial class FLogin4K : UIForm
    {
        public static FLogin4K fLogin4k;

        public FLogin4K()
        {
            InitializeComponent();
            // Turns off the WinForms cross-thread check, so controls can be touched from a thread
            // other than the one that created them without an InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;
            // Keeps the newest instance; FormClosed clears it only while it still points here.
            fLogin4k = this;
            // Pressing Enter runs the login click.
            base.AcceptButton = uiButton1;
            uiTextBox1.Watermark = "手机号/邮箱".Mu();
            uiTextBox2.Watermark = "密码".Mu();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: empty fields, account format, then agreement. The first
                // that fails shows a one-second tip and stops.
                if (uiTextBox1.Text == "" || uiTextBox2.Text == "")
                {
                    ShowWarningTip("请输入账号或密码！".Mu(), 1000, true);
                }
                else if (!uiTextBox1.Text.isPhoneEnmil())
                {
                    ShowWarningTip("手机号码或邮箱不正确!".Mu(), 1000, true);
                }
                else if (!uiCheckBox1.Checked)
                {
                    ShowWarningTip("请先勾选用户协议!".Mu(), 1000, true);
                }
                else
                {
                    ApiResult apiResult = new LgoinService().Login(uiTextBox1.Text, uiTextBox2.Text);
                    // Login sets dl = 1 (and saves the token) only when the answer's m5 matched.
                    if (apiResult != null && ApiEnum.成功.Equals(apiResult.code) && qjbl.dl == 1)
                    {
                        LgoinService.ShowFmain();
                        Setup114K.setup11.GetAzureVioceRLoad();
                        Close();
                    }
                    else
                    {
                        // A null result falls back to the generic failure text.
                        ShowErrorTip(apiResult?.message ?? "登录失败".Mu(), 1000, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged remotely and locally; no tip is shown.
                HttpErrorLog.HttpPostErrLog(nameof(uiButton1_Click), ex.Message, ApiHttpHelper.Login);
                Log4net.WriteLog("登录".Mu(), ex);
            }
        }

        /// <summary>
        /// Switches to code login, as FLoginByCode4K's pictureBox2 switches back.
        /// </summary>
        private void uiLinkLabel4_Click(object sender, EventArgs e)
        {
            // Set before Close, so FormClosed sees a non-zero isyzmdl and does not exit the
            // process.
            qjbl.isyzmdl = 2;
            // The new dialog runs its own modal loop on a separate thread, so it stays open after
            // this form closes.
            new Thread(ThreadStart).Start();

            void ThreadStart()
            {
                new FLoginByCode4K().ShowDialog();
            }
            // Raises FormClosed, which resets isyzmdl to 0 after its check.
            Close();
        }

        private void uiLinkLabel1_Click(object sender, EventArgs e)
        {
            FRegister4K fls = new FRegister4K();
            // ShowDialog does not dispose the form, so it is disposed explicitly once it returns.
            fls.ResetDPIScale();
            fls.ShowDialog();
            fls.Dispose();
        }

        private void uiLinkLabel2_Click(object sender, EventArgs e)
        {
            ForgetPwd4K fls = new ForgetPwd4K();
            fls.ResetDPIScale();
            fls.ShowDialog();
            fls.Dispose();
        }

        private void uiLinkLabel3_Click(object sender, EventArgs e)
        {
            FWXLoginCode fls = new FWXLoginCode();
            fls.ResetDPIScale();
            fls.ShowDialog();
            fls.Dispose();
            // Signed in by QR code.
            if (qjbl.dl == 1)
            {
                Close();
            }
        }

        private void uiPanel2_Click(object sender, EventArgs e)
        {
            HttpUrlSkip.UrlSkip(qjbl.YongHuUrl);
        }

        private void uiPanel1_Click(object sender, EventArgs e)
        {
            HttpUrlSkip.UrlSkip(qjbl.YingSiUrl);
        }

        private void FLogin4K_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A closed dialog is not disposed: cleared, so that the next logout opens a new one.
            if (fLogin4k == this)
            {
                fLogin4k = null;
            }
            // Closed without logging in or switching to code login, the program ends.
            if (qjbl.dl == 0 && qjbl.isyzmdl == 0)
            {
                Environment.Exit(0);
            }
            qjbl.isyzmdl = 0;
        }
    }
}
