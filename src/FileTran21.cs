/*
 * Translates a chosen document on the server. Initialize loads the instructions and allowed
 * extensions into documentTranslateBo and fills the two language lists; the pick button uses those
 * extensions as the file dialog filter. The start button first asks the server to check the file
 * and languages, which returns a key. UploadAndStart then runs on a background thread: it uploads
 * the file with that key, starts the translation with the returned translateId, and hands the
 * result to Uploaded on the UI thread through Invoke. A started translation refreshes the account
 * info and switches the main window's page.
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
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace cylanex
{
    /// <summary>
    /// 文档翻译: 选择文档和语言, 校验(格式、大小、余额), 上传, 开始翻译, 然后转到历史记录
    /// </summary>
    public partial class FileTran21 : UIPage
    {
        /// <summary>
        /// One LanguageService per combo box; Initialize indexes each datasTo list by its combo's
        /// SelectedIndex, so the list and the combo items are taken to share order.
        /// </summary>
        LanguageService languageFrom = new LanguageService();
        LanguageService languageTo = new LanguageService();
        /// <summary>
        /// 文档翻译说明和支持的格式
        /// </summary>
        DocumentTranslateBo documentTranslateBo;

        public FileTran21()
        {
            InitializeComponent();
        }

        private void FileTran21_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }

        //页面初始化
        private void FileTran21_Initialize(object sender, EventArgs e)
        {
            // The description is fetched on every Initialize, but the language lists are filled
            // only while uiComboBox2 is still empty, so choices made on an earlier visit are kept.
            GetTranslateDescribe();
            if (uiComboBox2.Items.Count == 0)
            {
                languageFrom.GetLangguageWeiRuanToList(uiComboBox1, 3);
                languageTo.GetLangguageWeiRuanToList(uiComboBox2, 4);
                // 目标语言取设置里的(否则第一个); 源语言取设置里的源语言(如 en-US 取 en), 否则第一个不同于目标语言的
                if (languageFrom.datasTo != null && languageTo.datasTo != null && languageTo.datasTo.Count > 0)
                {
                    if (uiComboBox2.SelectedIndex < 0) uiComboBox2.SelectedIndex = 0;
                    string to = languageTo.datasTo[uiComboBox2.SelectedIndex].languageCode;
                    // Example: with target en and a saved form of zh-CN, the first entry with code
                    // zh is chosen. A saved en-US finds nothing here because en equals the target,
                    // so the fallback takes the first entry whose code is not en. A null setting
                    // becomes empty and matches nothing.
                    int from = languageFrom.datasTo.FindIndex(item => item.languageCode != to && (Settings.Default.form ?? "").StartsWith(item.languageCode + "-"));
                    uiComboBox1.SelectedIndex = from >= 0 ? from : languageFrom.datasTo.FindIndex(item => item.languageCode != to);
                }
            }
        }

        /// <summary>
        /// 获取文档翻译说明
        /// </summary>
        private void GetTranslateDescribe()
        {
            try
            {
                ApiRelustDocTransBo apiResult = JsonConvert.DeserializeObject<ApiRelustDocTransBo>(HttpHelper.HttpPost(ApiHttpHelper.getTranslateDescribe));
                // A false token check ends the method; a non-success code that passes it, or a
                // checksum mismatch, leaves the previous description in place with no message.
                if (!TokenUitilsCode.GetTokenVerifyCode(apiResult.code))
                {
                    return;
                }
                if (apiResult.code.Equals(ApiEnum.成功))
                {
                    string resultData = SymmetryEncrypt.Decrypt(apiResult.dt);
                    if (apiResult.m5.Equals(SymmetryEncrypt.GetMD5(resultData)))
                    {
                        documentTranslateBo = JsonConvert.DeserializeObject<DocumentTranslateBo>(resultData);
                        uiLabel6.Text = string.Join("\n", documentTranslateBo.explain.Select(t => "· " + t));
                    }
                }
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("获取文档翻译说明".Mu(), ex.Message, ApiHttpHelper.getTranslateDescribe);
                Log4net.WriteLog("获取文档翻译说明".Mu(), ex);
            }
        }

        /// <summary>
        /// 说明里允许的文件后缀
        /// </summary>
        private List<string> Extensions()
        {
            // Flattens every format group's extensions into one list, keeping duplicates; for
            // example, groups [.doc, .docx] and [.pdf] give .doc, .docx, .pdf.
            return documentTranslateBo?.value?.SelectMany(t => t.fileExtensions).ToList() ?? new List<string>();
        }

        //选择文档
        private void uiButton1_Click(object sender, EventArgs e)
        {
            List<string> extensions = Extensions();
            OpenFileDialog dialog = new OpenFileDialog();
            // Each extension gets a leading asterisk, so [.docx, .pdf] becomes label|*.docx;*.pdf.
            dialog.Filter = extensions.Count == 0 ? "*.*|*.*" : "文档".Mu() + "|" + string.Join(";", extensions.Select(t => "*" + t));
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                uiTextBox1.Text = dialog.FileName;
            }
        }

        //开始翻译: 校验通过后在后台线程上传并开始
        private void uiButton2_Click(object sender, EventArgs e)
        {
            string path = uiTextBox1.Text;
            // Checks run in this order on the UI thread: the file exists, both languages are
            // picked, then the server check. Any failure returns before the button is disabled.
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                ShowWarningTip("请先选择文档".Mu());
                return;
            }
            Langguage from = uiComboBox1.SelectedItem as Langguage;
            Langguage to = uiComboBox2.SelectedItem as Langguage;
            if (from == null || to == null)
            {
                ShowWarningTip("请选择源语言和目标语言".Mu());
                return;
            }
            string key = CheckTranslate(path, from.languageCode, to.languageCode);
            if (key == null)
            {
                return;
            }
            // Disabled before the thread starts so a second click cannot start another upload;
            // Uploaded enables it again on every outcome.
            uiButton2.Enabled = false;
            uiLabel7.Text = "正在上传文档...".Mu();
            new Thread(() => UploadAndStart(path, key)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 检查文档翻译: 格式、大小、语言和余额; 通过时返回上传用的key, 否则提示原因并返回null
        /// </summary>
        private string CheckTranslate(string path, string from, string to)
        {
            try
            {
                // Only the file's name, byte length and the language codes are sent here; the
                // file's contents are not.
                CheckTranslatePo model = new CheckTranslatePo { fileName = Path.GetFileName(path), fileSize = (int)new FileInfo(path).Length, sourceLanguage = from, targetLanguage = to };
                ApiResultCheckTrans apiResult = JsonConvert.DeserializeObject<ApiResultCheckTrans>(HttpHelper.HttpPost(ApiHttpHelper.getcheckTranslate, GetReslutJson(model)));
                if (!TokenUitilsCode.GetTokenVerifyCode(apiResult.code))
                {
                    return null;
                }
                if (apiResult.code.Equals(ApiEnum.成功))
                {
                    string resultData = SymmetryEncrypt.Decrypt(apiResult.dt);
                    if (apiResult.m5.Equals(SymmetryEncrypt.GetMD5(resultData)))
                    {
                        // On success only the key is returned; a checksum mismatch falls through
                        // to null without a message.
                        return JsonConvert.DeserializeObject<CheckTranslateVo>(resultData).key;
                    }
                }
                else
                {
                    // The server's reason goes to both the status label and a tip, and the caller
                    // stops because null is returned.
                    uiLabel7.Text = apiResult.message;
                    ShowWarningTip(apiResult.message);
                }
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("检查文档翻译".Mu(), ex.Message, ApiHttpHelper.getcheckTranslate);
                Log4net.WriteLog("检查文档翻译".Mu(), ex);
                ShowErrorTip("请求错误！".Mu());
            }
            return null;
        }

        /// <summary>
        /// 后台线程: 上传文档, 开始翻译, 成功后由打开的主窗体转到历史记录
        /// </summary>
        private void UploadAndStart(string path, string key)
        {
            ApitUploadTranRes upload = null;
            ApiResult start = null;
            bool started = false;
            try
            {
                // PostFile sends the file together with the key from CheckTranslate, and the Html
                // of its result holds the JSON reply.
                upload = JsonConvert.DeserializeObject<ApitUploadTranRes>(HttpHelper.PostFile(ApiHttpHelper.uploadTranslateFile, path, null, Path.GetFileName(path), key).Html);
                if (ApiEnum.成功.Equals(upload.code))
                {
                    start = JsonConvert.DeserializeObject<ApiResult>(HttpHelper.HttpPost(ApiHttpHelper.startTranslate, GetReslutJson(new StartTranslatePo { translateId = upload.dt.translateId })));
                    // True only if the start call succeeded and its m5 matches the MD5 of its
                    // decrypted dt; a failed upload leaves start null and started false.
                    started = ApiEnum.成功.Equals(start.code) && start.m5.Equals(SymmetryEncrypt.GetMD5(SymmetryEncrypt.Decrypt(start.dt)));
                }
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("上传文档".Mu(), ex.Message, ApiHttpHelper.uploadTranslateFile);
                Log4net.WriteLog("上传文档".Mu(), ex);
            }
            // Invoke waits until Uploaded has run on the UI thread, so the label and button are
            // updated before the page switch below.
            Invoke(new Action(() => Uploaded(upload, start, started)));
            if (started)
            {
                try
                {
                    // GetSize chooses which main window's page switch is called; this runs on the
                    // background thread, and a failure is only logged.
                    if (GetScreedSize.GetSize()) FMain4k.fMain.SelectPages(1); else FMain.fMain.SelectPagesIndex(1);
                }
                catch (Exception ex)
                {
                    Log4net.WriteLog("转到文档翻译记录".Mu(), ex);
                }
            }
        }

        /// <summary>
        /// 显示上传和开始翻译的结果(字数和费用, 或失败原因), 开始后刷新余额
        /// </summary>
        private void Uploaded(ApitUploadTranRes upload, ApiResult start, bool started)
        {
            uiButton2.Enabled = true;
            if (started)
            {
                uiLabel7.Text = upload.dt.translateDesc + "，" + "已开始翻译".Mu();
                uiTextBox1.Text = "";
                ShowSuccessTip(uiLabel7.Text, 2000);
                if (GetScreedSize.GetSize()) FMain4k.fMain?.GetMeinfo(); else FMain.fMain?.GetMeinfo();
                return;
            }
            // The later step's code wins. A failed upload leaves start null, so upload.code is
            // used; if the upload threw before any reply, both are null.
            string code = start?.code ?? upload?.code;
            // A null code, left by an exception, still shows the fallback text; a false token
            // check shows nothing here.
            if (code == null || TokenUitilsCode.GetTokenVerifyCode(code))
            {
                uiLabel7.Text = start?.message ?? upload?.message ?? "上传失败，请重试".Mu();
                ShowWarningTip(uiLabel7.Text, 2000);
            }
        }

        /// <summary>
        /// 请求体: dt加密, m5校验 (同 SerializeObjectUitils.GetReslutJson)
        /// </summary>
        internal static string GetReslutJson<T>(T model)
        {
            RequestPo<T> parm = new RequestPo<T>();
            string jserializes = JsonConvert.SerializeObject(model);
            parm.dt = SymmetryEncrypt.Encrypt(jserializes);
            parm.m5 = SymmetryEncrypt.GetMD5(jserializes);
            parm.dtOrg.Add(model);
            // Removing square brackets and single quotes turns dtOrg from a list into a single
            // object, so {"dtOrg":[{"a":1}]} becomes {"dtOrg":{"a":1}}.
            string DtJosn = Regex.Replace(JsonConvert.SerializeObject(parm), @"[\[\]']+", "");
            // For isDevType 2 the regex result is discarded and DatajObjectstr builds the body
            // from parm instead.
            if (qjbl.isDevType == 2)
            {
                DtJosn = HttpHelper.DatajObjectstr(parm);
            }
            return DtJosn;
        }
    }
}
