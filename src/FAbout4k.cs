/*
 * Checks the server for a newer app version when the form loads, and lets the user download and
 * launch the installer. The constructor deletes any cylaNex.exe left in the download folder. Load
 * fills the version label, centres the form over the main form and calls GetCheVer. GetCheVer
 * posts a version check, decrypts the payload and compares its MD5 with the returned hash before
 * writing the result into shared qjbl fields. The update button starts an asynchronous WebClient
 * download whose handlers drive the progress bar, then start the installer and end the process.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Untils;
using lanmelia.ApiHttp.Uitis;
using cylanex.Properties;
using MultiLangDll;

namespace cylanex
{
    public partial class FAbout4k : Sunny.UI.UIForm
    {
        /// <summary>
        /// Built from the per-user local application data folder; both the download target and the
        /// installer launch path derive from it.
        /// </summary>
        private static string RecordPath = new System.IO.DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).FullName + "\\ourTranslator\\download";
        public FAbout4k()
        {
            InitializeComponent();
            // Clears an installer from an earlier download before anything new is fetched into the
            // same folder.
            if (File.Exists(RecordPath + "\\" + "cylaNex.exe"))
            {
                File.Delete(RecordPath + "\\" + "cylaNex.exe");
            }
        }

        private void FAbout4k_Load(object sender, EventArgs e)
        {
            uiLabel1.Text = "当前版本：".Mu()+ qjbl.appCurVer + ".0";
            var ownerBounds = FMain4k.fMain.Bounds;
            var formSize = this.Size;
            // Centres on the main form, e.g. owner Left 100, Width 1000 and form width 800 give x
            // = 100 + (1000 - 800) / 2 = 200; a form wider than the owner gets a smaller x than
            // the owner's left edge.
            int x = ownerBounds.Left + (ownerBounds.Width - formSize.Width) / 2;
            int y = ownerBounds.Top + (ownerBounds.Height - formSize.Height) / 2;
            this.Location = new Point(x, y);

            GetCheVer();

            if (MultiLangDll.QtLang.SysReadLang() == "en")
            {
                uiLabel2.Location = new Point(4, 395);
            }

        }

        public void GetCheVer()
        {
            try
            {
                ApiChkAppReulst obj = CheckVersion.Post();
                // A non-success code or a hash mismatch only shows the server message, leaving
                // every qjbl field unchanged.
                if (ApiEnum.成功.Equals(obj.code))
                {
                    var jiem = SymmetryEncrypt.Decrypt(obj.dt);
                    // The MD5 of the decrypted text must equal obj.m5 before the JSON is parsed.
                    var m5 = SymmetryEncrypt.GetMD5(jiem);
                    if (obj.m5.Equals(m5))
                    {
                        ChkAppUpdVo mo = Newtonsoft.Json.JsonConvert.DeserializeObject<ChkAppUpdVo>(jiem); 
                        // If deserialization yields null, the ?? fallback keeps both feature flags
                        // at their previous values.
                        qjbl.isShowDocumentTranslate = mo?.isShowDocumentTranslate ?? qjbl.isShowDocumentTranslate;
                        qjbl.isShowvoiceTranslate = mo?.isShowvoiceTranslate ?? qjbl.isShowvoiceTranslate;
                        // Without lastVer the method returns silently, so uiLabel2 keeps its
                        // resource text and the button stays hidden.
                        if (mo != null && mo.lastVer != null)
                        {                               
                            qjbl.appVer = mo.lastVer;
                            qjbl.verExplain = mo.verExplain;
                            qjbl.updateVerUrl = mo.url;
                            // Exact string comparison: any lastVer that differs from appCurVer
                            // shows the update button.
                            if (qjbl.appCurVer == mo.lastVer)
                            {
                                uiLabel2.Text = "当前版本已经是最新版本，无需更新~".Mu();                             
                                return;
                            }
                            else
                            {
                                uiButton1.Show();
                                uiLabel2.Text = qjbl.appVer + ".0版本已经上线，快去更新吧！".Mu();
                                return;
                            }
                        }
                        return;
                    }
                    else
                    {
                        MessageBox.Show(obj.message);
                    }
                }
                else
                {
                    MessageBox.Show(obj.message);
                }
            }
            catch (Exception ex)
            {
                // Errors from the request, decryption or parsing are logged remotely and locally;
                // the user sees no message box.
                HttpErrorLog.HttpPostErrLog("获取版本失败".Mu(), ex.Message, ApiHttpHelper.getChkAppUpd);
                Log4net.WriteLog("获取版本失败".Mu(), ex);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A URL with no file-name part would leave no target file, so the click does nothing.
            if (string.IsNullOrEmpty(Path.GetFileName(qjbl.updateVerUrl)))
            {
                return;
            }
            DownLoad(qjbl.updateVerUrl, RecordPath);
        }

        public void DownLoad(string url, string path)
        {
            string fileName = Path.GetFileName(url);
            // isStart is always false here, so the IsDownLoad check below always passes.
            bool isStart = false;         
            string savePath = Path.Combine(path, fileName);
            FileMessage task = new FileMessage
            {
                FileName = fileName,
                RelativeUrl = "",
                Url = url,
                IsDownLoad = isStart,
                SavePath = savePath
            };
            if (!task.IsDownLoad)
            {
                string dir = Path.GetDirectoryName(task.SavePath);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                try
                {
                    System.Net.WebClient client = new System.Net.WebClient();
                    client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.client_DownloadFileCompleted);
                    client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(this.client_DownloadProgressChanged);
                    // Returns at once. The file name is passed as the user token, and the
                    // completed handler requires it to be non-null before launching. Transfer
                    // errors arrive in e.Error rather than in this catch.
                    client.DownloadFileAsync(new Uri(task.Url), task.SavePath, task.FileName);
                }
                catch (Exception ex)
                {
                    Log4net.WriteLog("下载失败".Mu(), ex);
                    ShowErrorTip("下载失败".Mu(), 1000, true);
                }
            }
        }

        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            ((System.Net.WebClient)sender).Dispose();
            // On failure or cancellation the bar is hidden and the button restored, so the user
            // can click again.
            if (e.Error != null || e.Cancelled)
            {
                uiProcessBar1.Hide();
                uiButton1.Show();
                ShowErrorTip("下载失败".Mu(), 1000, true);
            }
            else if (e.UserState != null)
            {
                ShowSuccessTip("下载完成,准备安装...".Mu(), 1000, true);
                uiProcessBar1.Hide();
                // Starts the file at the same fixed path the constructor clears, then terminates
                // the whole process.
                Process.Start(RecordPath + "\\" + "cylaNex.exe");
                Environment.Exit(0);
            }
        }

        private void client_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            // The first progress event swaps the button for the bar; ProgressPercentage runs 0 to
            // 100.
            uiButton1.Hide();
            uiProcessBar1.Show();
            uiProcessBar1.Value = e.ProgressPercentage;
        }

        private void uiLinkLabel1_Click(object sender, EventArgs e)
        {
            string url = "https://www.translator-site.example/h5/yingshi.html";
            // If the default handler fails, the browser protocol is tried next, then chrome.exe
            // with the URL as its argument.
            try { Process.Start(url); }
            catch
            {
                try { Process.Start("microsoft-edge:" + url); }
                catch
                {
                    Process.Start("chrome.exe", url);
                }
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
