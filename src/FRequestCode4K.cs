using lanmelia.ApiHttp.Uitis;
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace cylanex
{
    /// <summary>
    /// Captcha dialog before a verification code is sent to qjbl.accountNum (qjbl.regType is the
    /// verifyCodeType: 0 register, 1 reset password, 3 code login).
    /// </summary>
    public partial class FRequestCode4K : UIForm
    {
        /// <summary>
        /// Set when the server has sent the code; otherwise closing re-enables the caller's button.
        /// </summary>
        private bool isSent;

        public FRequestCode4K()
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            base.AcceptButton = uiButton1;
            uiTextBox1.Watermark = "图形验证码".Mu();
        }

        /// <summary>
        /// The get-code button of the window that opened this dialog. FLoginByCode4K clears the
        /// register and reset statics before it opens it; those two clear each other.
        /// </summary>
        private static UIButton CodeButton => FRegister4K.register != null ? FRegister4K.register.uiButton2
            : ForgetPwd4K.forgetPwd != null ? ForgetPwd4K.forgetPwd.uiButton2 : FLoginByCode4K.fLoginByCode?.uiButton2;

        /// <summary>
        /// Checks the account as FLoginByCode4K's get-code does, then opens this dialog for it.
        /// </summary>
        internal static void ShowFor(UIForm owner, string account, UIButton button, int regType)
        {
            if (account == "")
            {
                owner.ShowWarningTip("手机号码或邮箱不能为空!".Mu(), 1000, true);
                return;
            }
            if (!account.isPhoneEnmil())
            {
                owner.ShowWarningTip("手机号码或邮箱不正确!".Mu(), 1000, true);
                return;
            }
            button.Enabled = false;
            qjbl.accountNum = account;
            qjbl.regType = regType;
            FRequestCode4K fls = new FRequestCode4K();
            fls.ResetDPIScale();
            fls.ShowDialog();
            fls.Dispose();
        }

        /// <summary>
        /// The request body of the login calls, built as FLoginByCode4K builds it: dt and m5 come
        /// from one serialization.
        /// </summary>
        internal static string Body<T>(T po)
        {
            string json = JsonConvert.SerializeObject(po);
            RequestPo<T> requestPo = new RequestPo<T>();
            requestPo.dt = SymmetryEncrypt.Encrypt(json);
            requestPo.m5 = SymmetryEncrypt.GetMD5(json);
            requestPo.dtOrg.Add(po);
            string requestJson = Regex.Replace(JsonConvert.SerializeObject(requestPo), "[\\[\\]']+", "");
            if (qjbl.isDevType == 2)
            {
                requestJson = HttpHelper.DatajObjectstr(requestPo);
            }
            return requestJson;
        }

        /// <summary>
        /// Counts the button down from qjbl.second once a second; at the end it is enabled again.
        /// qjbl.second is back at 60 at the end or when the button's window closes.
        /// </summary>
        private static void CountDown(UIButton button)
        {
            Form form = button.FindForm();
            Timer timer = new Timer { Interval = 1000 };
            FormClosedEventHandler stop = null;
            stop = (s, e) =>
            {
                timer.Dispose();
                qjbl.second = 60;
                form.FormClosed -= stop;
            };
            form.FormClosed += stop;
            button.Enabled = false;
            button.Text = qjbl.second + "s";
            timer.Tick += (s, e) =>
            {
                qjbl.second--;
                if (qjbl.second > 0)
                {
                    button.Text = qjbl.second + "s";
                    return;
                }
                stop(null, null);
                button.Text = "获取验证码".Mu();
                button.Enabled = true;
            };
            timer.Start();
        }

        private void FRequestCode4K_Load(object sender, EventArgs e)
        {
            GetImgCode();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            GetImgCode();
        }

        /// <summary>
        /// 获取图形验证码
        /// </summary>
        private void GetImgCode()
        {
            try
            {
                GetImgCodePo po = new GetImgCodePo { accountNum = qjbl.accountNum, verifyCodeType = qjbl.regType };
                ApiGetImgCode apiResult = JsonConvert.DeserializeObject<ApiGetImgCode>(HttpHelper.PostXmlResponse(ApiHttpHelper.getImgCode, Body(po)));
                if (ApiEnum.成功.Equals(apiResult.code))
                {
                    string json = SymmetryEncrypt.Decrypt(apiResult.dt);
                    if (apiResult.m5.Equals(SymmetryEncrypt.GetMD5(json)))
                    {
                        GetImgCodeVo vo = JsonConvert.DeserializeObject<GetImgCodeVo>(json);
                        pictureBox1.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(vo.codeImg)));
                        uiTextBox1.Text = "";
                        return;
                    }
                }
                ShowErrorTip(apiResult.message, 1000, true);
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog(nameof(GetImgCode), ex.Message, ApiHttpHelper.getImgCode);
                Log4net.WriteLog("获取图形验证码".Mu(), ex);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (uiTextBox1.Text == "")
            {
                ShowWarningTip("请输入图形验证码!".Mu(), 1000, true);
                return;
            }
            try
            {
                VerifyCodePo po = new VerifyCodePo { accountNum = qjbl.accountNum, verifyCodeType = qjbl.regType, imgCode = uiTextBox1.Text };
                ApiResult apiResult = JsonConvert.DeserializeObject<ApiResult>(HttpHelper.PostXmlResponse(ApiHttpHelper.getVerifyCode, Body(po)));
                if (ApiEnum.成功.Equals(apiResult.code))
                {
                    isSent = true;
                    CountDown(CodeButton);
                    ShowSuccessTip("验证码已发送".Mu(), 1000, true);
                    Close();
                }
                else
                {
                    ShowErrorTip(apiResult.message, 1000, true);
                    // Every attempt uses the captcha up, so a new one is shown.
                    GetImgCode();
                }
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog(nameof(uiButton1_Click), ex.Message, ApiHttpHelper.getVerifyCode);
                Log4net.WriteLog("获取验证码".Mu(), ex);
            }
        }

        private void FRequestCode4K_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!isSent && CodeButton != null)
            {
                CodeButton.Enabled = true;
            }
        }
    }
}
