/*
 * Handles login by phone number or email plus a verification code. The code button checks the
 * account and opens a modal dialog to request a code. The login button posts an encrypted request,
 * checks the returned token against its MD5, saves it, shows the main window and closes. State
 * shared through qjbl drives closing: isyzmdl marks a switch to password login and dl marks a
 * finished login. FormClosed reads these, with isCloseMethodUsed, to decide whether to call
 * LgoinService.CloseFmain and whether to end the process.
 */
using lanmelia.ApiHttp.Uitis;
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace cylanex
{
    public class FLoginByCode4K : UIForm
    {
        /// <summary>
        /// Holds the most recently constructed instance; the constructor assigns it.
        /// </summary>
        public static FLoginByCode4K fLoginByCode;
        /// <summary>
        /// Set by a successful login and the switch to password login. While it is false, closing the window calls
        /// LgoinService.CloseFmain().
        /// </summary>
        private bool isCloseMethodUsed;

        private System.ComponentModel.IContainer components;
        private UILabel uiLabel2;
        private UITextBox uiTextBox2;
        private PictureBox pictureBox2;
        private UILabel uiLabel5;
        private UILinkLabel uiLinkLabel2;
        private UILinkLabel uiLinkLabel1;
        private UIPanel uiPanel2;
        private UIPanel uiPanel1;
        private UILabel uiLabel4;
        private UICheckBox uiCheckBox1;
        private UIButton uiButton1;
        private UITextBox uiTextBox1;
        private PictureBox pictureBox1;
        private UIStyleManager uiStyleManager1;
        public UIButton uiButton2;

        public FLoginByCode4K()
        {
            InitializeComponent();
            // Turns off WinForms cross-thread checks, so touching controls from another thread
            // does not throw.
            CheckForIllegalCrossThreadCalls = false;
            fLoginByCode = this;
            // Pressing Enter runs the login button's handler.
            base.AcceptButton = uiButton1;
            uiLinkLabel1.LinkBehavior = LinkBehavior.NeverUnderline;
            uiLinkLabel2.LinkBehavior = LinkBehavior.NeverUnderline;
            // The code button starts enabled only when qjbl.second is exactly 60; a value such as
            // 45 leaves it disabled.
            if (qjbl.second != 60)
            {
                uiButton2.Enabled = false;
            }
            else
            {
                uiButton2.Enabled = true;
            }
            // Replaces the designer's plain watermarks with the text returned by Mu().
            uiTextBox1.Watermark = "手机号/邮箱".Mu();
            uiTextBox2.Watermark = "验证码".Mu();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Marks a switch to password login, so FormClosed does not end the process.
            qjbl.isyzmdl = 2;
            // The password form runs its own modal loop on a new thread, so this form can close
            // without waiting for it.
            new Thread(ThreadStart).Start();

            void ThreadStart()
            {
                new FLogin4K().ShowDialog();
            }
            // Switching is not closing: the hidden main window stays for the password login.
            isCloseMethodUsed = true;
            // Triggers FormClosed, which then skips CloseFmain and, with isyzmdl at 2, skips the
            // exit.
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The empty check comes first, so a blank box gets its own message before the format
            // check.
            if (uiTextBox1.Text == "")
            {
                this.ShowWarningTip("手机号码或邮箱不能为空!".Mu(), 1000, true);
                return;
            }
            if (!uiTextBox1.Text.isPhoneEnmil())
            {
                this.ShowWarningTip("手机号码或邮箱不正确!".Mu(), 1000, true);
                return;
            }
            ForgetPwd4K.forgetPwd = null;
            FRegister4K.register = null;
            // The button stays disabled after the dialog closes; nothing in this method enables it
            // again.
            uiButton2.Enabled = false;
            qjbl.accountNum = uiTextBox1.Text;
            qjbl.regType = 3;
            FRequestCode4K fls = new FRequestCode4K();
            fls.ResetDPIScale();
            fls.ShowDialog();
            // ShowDialog does not dispose a form when it closes, so it is disposed here.
            fls.Dispose();
        }

        private void FLoginByCode4K_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!isCloseMethodUsed)
            {
                LgoinService.CloseFmain();
            }
            // Ends the process only when the user neither logged in nor switched forms. For
            // example, closing with dl 0 and isyzmdl 0 exits, while closing with dl 1 keeps the
            // main window.
            if (qjbl.dl == 0 && qjbl.isyzmdl == 0)
            {
                Environment.Exit(0);
            }
            // A switch counts once: the window switched to decides again when it closes.
            qjbl.isyzmdl = 0;
        }

        private void uiLinkLabel1_Click(object sender, EventArgs e)
        {
            FRegister4K fls = new FRegister4K();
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

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.LoginCode();
        }

        private void LoginCode()
        {
            try
            {
                // Both boxes must be non-empty before the account format and the agreement box are
                // checked.
                if (!(this.uiTextBox1.Text != "" && this.uiTextBox2.Text != ""))
                {
                    base.ShowWarningTip("请输入账号或密码！".Mu(), 1000, true);
                }
                else
                {
                    if (!this.uiTextBox1.Text.isPhoneEnmil())
                    {
                        this.ShowWarningTip("手机号码或邮箱不正确!".Mu(), 1000, true);
                    }
                    else if (!uiCheckBox1.Checked)
                    {
                        base.ShowWarningTip("请先勾选用户协议!".Mu(), 1000, true);
                    }
                    else
                    {
                        qjbl.keepupKey = "";
                        RequestPo<LoginByCode> requestPo = new RequestPo<LoginByCode>();
                        LoginByCode loginByCode = new LoginByCode();
                        loginByCode.accountNum = this.uiTextBox1.Text;
                        loginByCode.verifyCode = this.uiTextBox2.Text;
                        // The JSON is serialized once. The same text is encrypted into dt and
                        // hashed into m5, and the plain object also goes into dtOrg.
                        string json = JsonConvert.SerializeObject(loginByCode);
                        requestPo.dt = SymmetryEncrypt.Encrypt(json);
                        requestPo.m5 = SymmetryEncrypt.GetMD5(json);
                        requestPo.dtOrg.Add(loginByCode);
                        // Removes every '[', ']' and apostrophe, so the dtOrg list is sent as a
                        // bare object. For example, "dtOrg":[{...}] becomes "dtOrg":{...}.
                        string requestJson = Regex.Replace(JsonConvert.SerializeObject(requestPo).ToString(), "[\\[\\]']+", "");
                        // When isDevType is 2, HttpHelper.DatajObjectstr builds the body instead.
                        if (qjbl.isDevType == 2)
                        {
                            requestJson = HttpHelper.DatajObjectstr(requestPo);
                        }
                        ApiResult apiResult = JsonConvert.DeserializeObject<ApiResult>(HttpHelper.PostXmlResponse(ApiHttpHelper.LoginCode, requestJson));
                        // When this check fails, the method returns without showing a message of
                        // its own.
                        if (!TokenUitilsCode.GetTokenVerifyCode(apiResult.code))
                        {
                            return;
                        }
                        if (ApiEnum.成功.Equals(apiResult.code))
                        {
                            // The token is accepted only if its MD5 equals the m5 in the response;
                            // a mismatch shows the server message.
                            qjbl.token = SymmetryEncrypt.Decrypt(apiResult.dt);
                            string md5 = SymmetryEncrypt.GetMD5(qjbl.token);
                            if (apiResult.m5.Equals(md5))
                            {
                                // Setting dl to 1 before Close keeps FormClosed from ending the
                                // process.
                                qjbl.dl = 1;
                                Settings.Default.token = qjbl.token;
                                Settings.Default.md5 = apiResult.m5;
                                // Persists the token and its hash to user settings.
                                Settings.Default.Save();
                                LgoinService.ShowFmain();
                                Setup114K.setup11.GetAzureVioceRLoad();
                                this.isCloseMethodUsed = true;
                                Close();
                            }
                            else
                            {
                                base.ShowErrorTip(apiResult.message, 1000, true);
                            }
                        }
                        else
                        {
                            base.ShowErrorTip(apiResult.message, 1000, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing or unparsable response, is logged and shown.
                HttpErrorLog.HttpPostErrLog(nameof(LoginCode), ex.Message, ApiHttpHelper.LoginCode);
                // Any failure is logged twice and shown as a single generic error, including a
                // null or unparsable response, which raises an exception in the lines above.
                Log4net.WriteLog("验证码登录".Mu(), ex);
                base.ShowErrorTip("请求错误！".Mu(), 1000, true);
            }
        }

        private void uiPanel2_Click(object sender, EventArgs e)
        {
            // Opens the link stored in qjbl.YongHuUrl.
            cylanex.Untils.HttpUrlSkip.UrlSkip(qjbl.YongHuUrl);
        }

        private void uiPanel1_Click(object sender, EventArgs e)
        {
            cylanex.Untils.HttpUrlSkip.UrlSkip(qjbl.YingSiUrl);
        }

        private void FLoginByCode4K_Load(object sender, EventArgs e)
        {
            // Only the English layout moves this link; other languages keep the designer position.
            if (QtLang.SysReadLang() == "en")
            {
                uiLinkLabel2.Location = new Point(230, 447);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components such as the style manager before the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from resources and wires the events. uiLabel4 shares
        /// pictureBox2_Click, so both controls switch to password login.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLoginByCode4K));
            this.uiLabel2 = new UILabel();
            this.uiTextBox2 = new UITextBox();
            this.uiButton2 = new UIButton();
            this.uiLabel5 = new UILabel();
            this.uiLinkLabel2 = new UILinkLabel();
            this.uiLinkLabel1 = new UILinkLabel();
            this.uiPanel2 = new UIPanel();
            this.uiPanel1 = new UIPanel();
            this.uiLabel4 = new UILabel();
            this.uiCheckBox1 = new UICheckBox();
            this.uiButton1 = new UIButton();
            this.uiTextBox1 = new UITextBox();
            this.uiStyleManager1 = new UIStyleManager(this.components);
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.BackColor = Color.Transparent;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.ButtonSymbolOffset = new Point(0, 0);
            this.uiTextBox2.Cursor = Cursors.IBeam;
            this.uiTextBox2.FillColor = Color.FromArgb(244, 244, 244);
            resources.ApplyResources(this.uiTextBox2, "uiTextBox2");
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.Radius = 20;
            this.uiTextBox2.RectColor = Color.FromArgb(244, 244, 244);
            this.uiTextBox2.ShowText = false;
            this.uiTextBox2.Style = UIStyle.Custom;
            this.uiTextBox2.StyleCustomMode = true;
            this.uiTextBox2.Symbol = 61475;
            this.uiTextBox2.SymbolColor = Color.Gray;
            this.uiTextBox2.SymbolOffset = new Point(0, 1);
            this.uiTextBox2.SymbolSize = 48;
            this.uiTextBox2.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox2.Watermark = "验证码";
            // 
            // uiButton2
            // 
            this.uiButton2.Cursor = Cursors.Hand;
            this.uiButton2.FillColor = Color.FromArgb(12, 108, 255);
            this.uiButton2.FillColor2 = Color.FromArgb(12, 108, 255);
            resources.ApplyResources(this.uiButton2, "uiButton2");
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Radius = 10;
            this.uiButton2.RectColor = Color.FromArgb(12, 108, 255);
            this.uiButton2.Style = UIStyle.Custom;
            this.uiButton2.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            // 
            // uiLabel5
            // 
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.BackColor = Color.Transparent;
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = UIStyle.Custom;
            this.uiLabel5.StyleCustomMode = true;
            // 
            // uiLinkLabel2
            // 
            this.uiLinkLabel2.ActiveLinkColor = Color.FromArgb(220, 155, 40);
            resources.ApplyResources(this.uiLinkLabel2, "uiLinkLabel2");
            this.uiLinkLabel2.LinkBehavior = LinkBehavior.AlwaysUnderline;
            this.uiLinkLabel2.LinkColor = Color.FromArgb(64, 64, 64);
            this.uiLinkLabel2.Name = "uiLinkLabel2";
            this.uiLinkLabel2.Style = UIStyle.Custom;
            this.uiLinkLabel2.TabStop = true;
            this.uiLinkLabel2.VisitedLinkColor = Color.FromArgb(230, 80, 80);
            this.uiLinkLabel2.Click += new EventHandler(this.uiLinkLabel2_Click);
            // 
            // uiLinkLabel1
            // 
            this.uiLinkLabel1.ActiveLinkColor = Color.FromArgb(220, 155, 40);
            resources.ApplyResources(this.uiLinkLabel1, "uiLinkLabel1");
            this.uiLinkLabel1.LinkBehavior = LinkBehavior.AlwaysUnderline;
            this.uiLinkLabel1.LinkColor = Color.FromArgb(64, 64, 64);
            this.uiLinkLabel1.Name = "uiLinkLabel1";
            this.uiLinkLabel1.Style = UIStyle.Custom;
            this.uiLinkLabel1.TabStop = true;
            this.uiLinkLabel1.VisitedLinkColor = Color.FromArgb(230, 80, 80);
            this.uiLinkLabel1.Click += new EventHandler(this.uiLinkLabel1_Click);
            // 
            // uiPanel2
            // 
            this.uiPanel2.Cursor = Cursors.Hand;
            this.uiPanel2.FillColor = Color.White;
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.ForeColor = Color.FromArgb(80, 160, 255);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel2.Style = UIStyle.Custom;
            this.uiPanel2.StyleCustomMode = true;
            this.uiPanel2.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel2.Click += new EventHandler(this.uiPanel2_Click);
            // 
            // uiPanel1
            // 
            this.uiPanel1.Cursor = Cursors.Hand;
            this.uiPanel1.FillColor = Color.White;
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.ForeColor = Color.FromArgb(80, 160, 255);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel1.Style = UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel1.Click += new EventHandler(this.uiPanel1_Click);
            // 
            // uiLabel4
            // 
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.BackColor = Color.Transparent;
            this.uiLabel4.ForeColor = Color.FromArgb(80, 160, 255);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = UIStyle.Custom;
            this.uiLabel4.StyleCustomMode = true;
            this.uiLabel4.Cursor = Cursors.Hand;
            this.uiLabel4.Click += new EventHandler(this.pictureBox2_Click);
            // 
            // uiCheckBox1
            // 
            this.uiCheckBox1.CheckBoxColor = Color.DodgerBlue;
            this.uiCheckBox1.Cursor = Cursors.Hand;
            resources.ApplyResources(this.uiCheckBox1, "uiCheckBox1");
            this.uiCheckBox1.ImageInterval = 6;
            this.uiCheckBox1.ImageSize = 32;
            this.uiCheckBox1.Name = "uiCheckBox1";
            this.uiCheckBox1.Style = UIStyle.Custom;
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = Cursors.Hand;
            this.uiButton1.FillColor = Color.FromArgb(12, 108, 255);
            this.uiButton1.FillColor2 = Color.FromArgb(12, 108, 255);
            resources.ApplyResources(this.uiButton1, "uiButton1");
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.RectColor = Color.FromArgb(12, 108, 255);
            this.uiButton1.Style = UIStyle.Custom;
            this.uiButton1.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.ButtonSymbolOffset = new Point(0, 0);
            this.uiTextBox1.Cursor = Cursors.IBeam;
            this.uiTextBox1.FillColor = Color.FromArgb(244, 244, 244);
            resources.ApplyResources(this.uiTextBox1, "uiTextBox1");
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.Radius = 20;
            this.uiTextBox1.RectColor = Color.FromArgb(244, 244, 244);
            this.uiTextBox1.ShowText = false;
            this.uiTextBox1.Style = UIStyle.Custom;
            this.uiTextBox1.StyleCustomMode = true;
            this.uiTextBox1.Symbol = 61447;
            this.uiTextBox1.SymbolColor = Color.Gray;
            this.uiTextBox1.SymbolSize = 48;
            this.uiTextBox1.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox1.Watermark = "手机号/邮箱";
            // 
            // uiStyleManager1
            // 
            this.uiStyleManager1.DPIScale = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::cylanex.Properties.Resources.login_pwd_2x;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::cylanex.Properties.Resources.staricon90x2;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // FLoginByCode4K
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            resources.ApplyResources(this, "$this");
            this.ControlBoxForeColor = Color.Black;
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiLinkLabel2);
            this.Controls.Add(this.uiLinkLabel1);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiCheckBox1);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiTextBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.uiTextBox2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FLoginByCode4K";
            this.RectColor = Color.White;
            this.Style = UIStyle.Custom;
            this.StyleCustomMode = true;
            this.TitleColor = Color.White;
            this.ZoomScaleRect = new Rectangle(15, 15, 800, 450);
            this.FormClosed += new FormClosedEventHandler(this.FLoginByCode4K_FormClosed);
            this.Load += new EventHandler(this.FLoginByCode4K_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
