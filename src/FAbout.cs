/*
 * Shows an about window that centres itself on the main form, asks the server for the latest
 * version and offers to download and run an update. On load, GetCheVer calls CheckVersion.Post,
 * decrypts the payload, and deserializes it only if its MD5 matches ret.m5. It then stores the
 * version data in shared qjbl fields and reveals the update button when the reported version
 * differs from the current one. The button starts an asynchronous download into RecordPath.
 * Progress events swap the button for the progress bar, and completion either restores the button
 * or launches RecordPath\cylaNex.exe and ends the process.
 */
using MultiLangDll;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using cylanex;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Untils;
using lanmelia.ApiHttp.Uitis;

namespace cylanex
{
    public partial class FAbout : UIForm
    {
        public FAbout()
        {
            InitializeComponent();

            // Removes a cylaNex.exe left in the download folder by an earlier run; RecordPath is
            // static, so it is already set here.
            if (File.Exists(RecordPath + "\\cylaNex.exe"))
            {
                File.Delete(RecordPath + "\\cylaNex.exe");
            }
        }

        private void FAbout_Load(object sender, EventArgs e)
        {
            uiLabel1.Text = "当前版本：".Mu() + qjbl.appCurVer + ".0";
            // Centres on the main form with integer halving: with bounds Left 100, Width 1000 and
            // a form width of 385, left = 100 + 615/2 = 407.
            Rectangle ca = FMain.fMain.Bounds;
            Size size = this.Size;
            int left = ca.Left + (ca.Width - size.Width) / 2;
            int top = ca.Top + (ca.Height - size.Height) / 2;
            this.Location = new Point(left, top);
            GetCheVer();
            // For English the second label is shifted from the designer's x=60 to x=2.
            if (QtLang.SysReadLang() == "en")
            {
                uiLabel2.Location = new Point(2, 205);
            }
        }


        /// <summary>
        /// 检查版本更新
        /// </summary>
        public void GetCheVer()
        {
            // Any exception here is logged remotely and locally, and the dialog stays open with
            // its default texts.
            try
            {
                var ret = CheckVersion.Post();
                if (ApiEnum.成功.Equals(ret.code))
                {
                    // The decrypted JSON is hashed and compared with ret.m5; a mismatch shows the
                    // server message instead of applying the data.
                    string a = SymmetryEncrypt.Decrypt(ret.dt);
                    string b = SymmetryEncrypt.GetMD5(a);
                    if (ret.m5.Equals(b))
                    {
                        ChkAppUpdVo tastVo = JsonConvert.DeserializeObject<ChkAppUpdVo>(a);

                        // The null-conditional plus ?? keeps the existing flags when
                        // deserialization yields null.
                        qjbl.isShowDocumentTranslate = tastVo?.isShowDocumentTranslate ?? qjbl.isShowDocumentTranslate;
                        qjbl.isShowvoiceTranslate = tastVo?.isShowvoiceTranslate ?? qjbl.isShowvoiceTranslate;
                        if (tastVo != null && tastVo.lastVer != null)
                        {
                            qjbl.appVer = tastVo.lastVer;
                            qjbl.verExplain = tastVo.verExplain;
                            qjbl.updateVerUrl = tastVo.url;
                            //版本是否已更新
                            if (qjbl.appCurVer == tastVo.lastVer)
                            {
                                uiLabel2.Text = "当前版本已经是最新版本，无需更新~".Mu();
                                return;
                            }
                            else
                            {
                                uiButton1.Show();
                                uiLabel2.Text = qjbl.appVer + ".0版本已经上线，快去更新吧！".Mu();
                            }


                        }
                    }
                    else
                    {
                        MessageBox.Show(ret.message);
                    }
                }
                else
                {
                    MessageBox.Show(ret.message);
                }
            }
            catch (Exception err)
            {
                HttpErrorLog.HttpPostErrLog("获取版本失败".Mu(), err.Message, ApiHttpHelper.getChkAppUpd);
                Log4net.WriteLog("获取版本失败".Mu(), err);
                return;
            }
        }
        /// <summary>
        /// Resolves to the ourTranslator\download folder under the user's local application data.
        /// </summary>
        private static string RecordPath = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).FullName + @"\ourTranslator\download";
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A URL with no file-name part, such as one ending in a slash, makes the button do
            // nothing.
            if (string.IsNullOrEmpty(Path.GetFileName(qjbl.updateVerUrl)))
            {
                return;
            }
            DownLoad(qjbl.updateVerUrl, RecordPath);
        }

        public void DownLoad(string url, string path)
        {
            var fileName = Path.GetFileName(url);
            var isDownLoad = false;
            var savePath = Path.Combine(path, fileName);
            FileMessage file = new FileMessage()
            {
                FileName = fileName,
                RelativeUrl = "",
                Url = url,
                IsDownLoad = isDownLoad,
                SavePath = savePath
            };

            if (!file.IsDownLoad)
            {
                var directoryPath = Path.GetDirectoryName(file.SavePath);
                if (!Directory.Exists(directoryPath))
                    Directory.CreateDirectory(directoryPath);
                try
                {
                    // DownloadFileAsync returns at once, so this catch only sees synchronous
                    // failures such as a malformed Uri; later errors arrive in the completed
                    // handler. The file name passed as user state is what the completed handler
                    // tests.
                    WebClient client = new WebClient();//使用webclient下载
                    client.DownloadFileCompleted += client_DownloadFileCompleted;//订阅下载文件完成事件
                    client.DownloadProgressChanged += client_DownloadProgressChanged;//订阅下载进度更新事件
                    client.DownloadFileAsync(new Uri(file.Url), file.SavePath, file.FileName);//下载第二个参数为下载后存放路径。第三个参数为下载文件信息
                }
                catch (Exception err)
                {
                    Log4net.WriteLog("下载失败".Mu(), err);
                    ShowErrorTip("下载失败".Mu());
                }
            }
        }
        /// <summary>
        /// Runs once per download. It disposes the client, then either restores the button after an
        /// error or cancellation or starts the installer.
        /// </summary>
        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)//下载文件完成事件
        {
            ((WebClient)sender).Dispose();
            if (e.Error != null || e.Cancelled)
            {
                uiProcessBar1.Hide();
                uiButton1.Show();
                ShowErrorTip("下载失败".Mu());
            }
            else if (e.UserState != null)
            {
                ShowSuccessTip("下载完成,准备安装...".Mu());
                uiProcessBar1.Hide();
                // The process exits right after starting cylaNex.exe, so nothing after this line
                // runs.
                System.Diagnostics.Process.Start(RecordPath + "\\cylaNex.exe");
                Environment.Exit(0);
            }
        }
        /// <summary>
        /// ProgressPercentage is 0 to 100; the first event hides the button and shows the bar.
        /// </summary>
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)//文件下载进度
        {
            uiButton1.Hide();
            uiProcessBar1.Show();
            uiProcessBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Tries the default shell association first; each failure falls through to the next launch
        /// form.
        /// </summary>
        private void uiLinkLabel1_Click(object sender, EventArgs e)
        {
            string url = "https://www.privacy-site.example/h5/yingshi.html";
            try
            {
                //系统默认浏览器方式打开
                System.Diagnostics.Process.Start(url);
            }
            catch
            {
                try
                {
                    System.Diagnostics.Process.Start("microsoft-edge:" + url);
                }
                catch
                {
                    System.Diagnostics.Process.Start("chrome.exe", url);
                }
            }
        }

        /// <summary>
        /// The picture box acts as the close control because the form's title bar is hidden.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
