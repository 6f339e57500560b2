/*
 * Shows a login QR code from the server and polls its status through timer1, whose 2000 ms
 * interval comes from the designer file. CreateQrcode saves the code's state, shows the image and
 * starts the timer. Each tick posts that state back, and a confirmed code saves the token, opens
 * the main window and closes this one. While the timer runs the shown code is still live, so only
 * a stopped timer lets a click on the picture fetch a new code.
 */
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
using System.IO;

namespace cylanex
{
    /// <summary>
    /// WeChat QR login: login/createLoginQrcode gives the QR code and its state, then
    /// login/pcQrcodeLogin is polled until the code is confirmed, expired or cancelled.
    /// </summary>
    public partial class FWXLoginCode : UIForm
    {
        public static FWXLoginCode fWXLoginCode;
        /// <summary>
        /// The state UUID of the QR code shown.
        /// </summary>
        private string state;

        public FWXLoginCode()
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            fWXLoginCode = this;
        }

        private void FWXLoginCode_Load(object sender, EventArgs e)
        {
            CreateQrcode();
        }

        /// <summary>
        /// An expired or cancelled code is replaced by a click.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (!timer1.Enabled)
            {
                CreateQrcode();
            }
        }

        /// <summary>
        /// 获取登录二维码
        /// </summary>
        private void CreateQrcode()
        {
            try
            {
                ApiAddloginWXCodeList apiResult = JsonConvert.DeserializeObject<ApiAddloginWXCodeList>(HttpHelper.PostXmlResponse(ApiHttpHelper.getcereteLoginqrcode, FRequestCode4K.Body(new CreateLoginQrcodePo())));
                if (ApiEnum.成功.Equals(apiResult.code))
                {
                    string str = SymmetryEncrypt.Decrypt(apiResult.dt);
                    if (apiResult.m5.Equals(SymmetryEncrypt.GetMD5(str)))
                    {
                        CreateLoginQrcodeVo vo = JsonConvert.DeserializeObject<CreateLoginQrcodeVo>(str);
                        // Set before the timer starts, because every tick posts this state to name
                        // the code being checked.
                        state = vo.state;
                        pictureBox1.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(vo.imgBase64)));
                        uiLabel1.Text = "请使用微信扫描二维码登录".Mu();
                        timer1.Start();
                        return;
                    }
                }
                ShowErrorTip(apiResult.message, 1000, true);
            }
            catch (Exception ex)
            {
                // Neither path into this method has the timer running, so after an exception it
                // stays stopped and a click on the picture retries.
                Log4net.WriteLog("获取登录二维码".Mu(), ex);
            }
        }

        /// <summary>
        /// 检查扫码状态: 0 waiting, 1 expired, 2 confirmed (with the token), 3 cancelled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                ApiResult apiResult = JsonConvert.DeserializeObject<ApiResult>(HttpHelper.PostXmlResponse(ApiHttpHelper.getpcqcodeLogin, FRequestCode4K.Body(new CheckQrcodeLoginStatusPo { state = state })));
                // A failed reply or a checksum mismatch skips only this tick; the timer keeps
                // running and polls again two seconds later.
                if (!ApiEnum.成功.Equals(apiResult.code))
                {
                    return;
                }
                string str = SymmetryEncrypt.Decrypt(apiResult.dt);
                if (!apiResult.m5.Equals(SymmetryEncrypt.GetMD5(str)))
                {
                    return;
                }
                CheckQrcodeLoginStatusVo vo = JsonConvert.DeserializeObject<CheckQrcodeLoginStatusVo>(str);
                // Status 0 matches neither branch, so polling just continues.
                if (vo.qrcodeStatus == 2)
                {
                    // Stopped first so that no later tick polls again with a state that has
                    // already been used.
                    timer1.Stop();
                    // As the other login windows do after a login.
                    qjbl.token = vo.token;
                    qjbl.dl = 1;
                    // The token and its MD5 go into the saved user settings, which Save then
                    // writes out.
                    Settings.Default.token = qjbl.token;
                    Settings.Default.md5 = SymmetryEncrypt.GetMD5(qjbl.token);
                    Settings.Default.Save();
                    LgoinService.ShowFmain();
                    Setup114K.setup11.GetAzureVioceRLoad();
                    Close();
                }
                else if (vo.qrcodeStatus == 1 || vo.qrcodeStatus == 3)
                {
                    timer1.Stop();
                    uiLabel1.Text = (vo.qrcodeStatus == 1 ? "二维码已过期，点击二维码刷新" : "已取消登录，点击二维码刷新").Mu();
                }
            }
            catch (Exception ex)
            {
                // Any exception ends polling; the label keeps its last text, and a click on the
                // picture fetches a new code.
                timer1.Stop();
                Log4net.WriteLog("扫码登录".Mu(), ex);
            }
        }
    }
}
