/*
 * Lets a user reset a forgotten password. The get-code button passes the account text and itself
 * to FRequestCode4K.ShowFor. The submit button validates the fields before posting a ChangePwdPo.
 * The form closes only when the server answers with the success code; other codes show the server
 * message, and exceptions are only logged.
 */
using lanmelia.ApiHttp.Uitis;
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Untils;
using Sunny.UI;
using System;

namespace cylanex
{
    /// <summary>
    /// Password reset with a verification code (login/changePwd).
    /// </summary>
    public partial class ForgetPwd4K : UIForm
    {
        public static ForgetPwd4K forgetPwd;

        public ForgetPwd4K()
        {
            InitializeComponent();
            // Turns off the WinForms cross-thread check, so accessing controls from another thread
            // no longer throws.
            CheckForIllegalCrossThreadCalls = false;
            forgetPwd = this;
            // Pressing Enter triggers the submit handler.
            base.AcceptButton = uiButton1;
            // As in FLoginByCode4K: while a countdown runs, the get-code button starts disabled.
            uiButton2.Enabled = qjbl.second == 60;
            uiTextBox1.Watermark = "手机号/邮箱".Mu();
            uiTextBox2.Watermark = "验证码".Mu();
            uiTextBox3.Watermark = "新密码".Mu();
            uiTextBox4.Watermark = "确认新密码".Mu();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Clears the FRegister4K static reference and re-points forgetPwd at this form before
            // the code request is shown, passing the button along with argument 1.
            FRegister4K.register = null;
            forgetPwd = this;
            FRequestCode4K.ShowFor(this, uiTextBox1.Text, uiButton2, 1);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order and only the first failure is reported; the confirmation box
                // is not tested for emptiness, but the mismatch check catches it, e.g. new
                // password abc with an empty confirmation gives the mismatch warning.
                if (uiTextBox1.Text == "" || uiTextBox2.Text == "" || uiTextBox3.Text == "")
                {
                    ShowWarningTip("请输入账号、验证码和新密码！".Mu(), 1000, true);
                }
                else if (!uiTextBox1.Text.isPhoneEnmil())
                {
                    ShowWarningTip("手机号码或邮箱不正确!".Mu(), 1000, true);
                }
                else if (uiTextBox3.Text != uiTextBox4.Text)
                {
                    ShowWarningTip("两次输入的密码不一致!".Mu(), 1000, true);
                }
                else
                {
                    ChangePwdPo po = new ChangePwdPo { accountNum = uiTextBox1.Text, code = uiTextBox2.Text, accountPwd = uiTextBox3.Text, verAccountPwd = uiTextBox4.Text };
                    // The body is built by FRequestCode4K.Body and sent with PostXmlResponse, and
                    // the reply is read as an ApiResult.
                    ApiResult apiResult = JsonConvert.DeserializeObject<ApiResult>(HttpHelper.PostXmlResponse(ApiHttpHelper.ChangePwdPo, FRequestCode4K.Body(po)));
                    if (ApiEnum.成功.Equals(apiResult.code))
                    {
                        ShowSuccessTip("密码已修改，请重新登录".Mu(), 1000, true);
                        Close();
                    }
                    else
                    {
                        ShowErrorTip(apiResult.message, 1000, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged but not shown, so the form stays open with its input intact.
                HttpErrorLog.HttpPostErrLog(nameof(uiButton1_Click), ex.Message, ApiHttpHelper.ChangePwdPo);
                Log4net.WriteLog("找回密码".Mu(), ex);
            }
        }
    }
}
