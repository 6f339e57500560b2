/*
 * Lets the user pick an audio file, checks it against the service config, shows its duration and
 * estimated cost for the chosen language, and uploads it. Initialize loads the config and language
 * list. Picking a file or a language runs CalculateCost, which rebuilds calculateTranslateCostVo
 * from filePath, durationSec and the selected language. The start button hands copies of those
 * values to Upload on a background thread. Upload sends start (1), posts the file, sends end (2),
 * then returns to the UI thread to reset the page.
 */
using MultiLangDll;
using NAudio.Wave;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using lanmelia.ApiHttp;
using lanmelia.ApiHttp.Uitis;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Model.audioModel;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace cylanex
{
    public partial class VoiceTran31 : UIPage
    {
        /// <summary>
        /// Set once in Initialize; null when the config fetch failed, which makes uiButton1_Click
        /// refuse to open the file dialog.
        /// </summary>
        VoiceTranslateBo voiceTranslateBo;
        /// <summary>
        /// Reset to null at the start of every CalculateCost, so a cost never outlives the file and
        /// language it was priced for.
        /// </summary>
        CalculateTranslateCostVo calculateTranslateCostVo;
        string filePath;
        /// <summary>
        /// Whole seconds rounded up, e.g. 61.2 s gives 62; only meaningful while filePath is set.
        /// </summary>
        int durationSec;

        public VoiceTran31()
        {
            InitializeComponent();
        }

        private void VoiceTran31_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }

        //页面初始化：服务配置（格式、大小、说明）和音频语言
        private void VoiceTran31_Initialize(object sender, EventArgs e)
        {
            // Runs before voiceTranslateBo is loaded; this works because a null path returns
            // before the config is read.
            SelectFile(null);
            voiceTranslateBo = new VoiceTranslateService().GetVoiceTranslateConfig();
            if (voiceTranslateBo != null)
            {
                // One explain item per line.
                this.uiLabel6.Text = string.Join("\n", voiceTranslateBo.explain);
            }
            new LanguageService().GetLangguageWeiRuanToList(this.uiComboBox1, 6);
        }

        //选择音频文件
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (voiceTranslateBo == null)
            {
                ShowErrorTip("获取语音识别配置失败".Mu());
                return;
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Leading dots are trimmed before "*." is added, so ["wav", ".mp3"] gives
                // "*.wav;*.mp3".
                dialog.Filter = "音频文件".Mu() + "|" + string.Join(";", voiceTranslateBo.winTypeList.Select(t => "*." + t.TrimStart('.')));
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SelectFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Checks the chosen file against the config (type, size), reads its duration with NAudio and asks for the cost; null clears it.
        /// </summary>
        internal void SelectFile(string path)
        {
            // Clearing first means every early return below leaves no file selected; the
            // CalculateCost call then sees filePath null and only resets the cost label.
            filePath = null;
            this.uiTextBox1.Text = "";
            this.uiLabel4.Text = "音频时长：".Mu() + "--";
            CalculateCost();
            if (path == null)
            {
                return;
            }
            string type = Path.GetExtension(path).TrimStart('.').ToLower();
            // Compares without the leading dot and ignoring case, so "WAV" and ".wav" both match
            // "x.Wav".
            if (!voiceTranslateBo.winTypeList.Any(t => t.TrimStart('.').ToLower() == type))
            {
                ShowWarningTip("不支持该文件格式，请选择".Mu() + string.Join("/", voiceTranslateBo.winTypeList) + "文件".Mu());
                return;
            }
            // audioMaxSize is in MB and is multiplied as long, e.g. 50 becomes 52,428,800 bytes.
            if (new FileInfo(path).Length > voiceTranslateBo.audioMaxSize * 1024L * 1024L)
            {
                ShowWarningTip("文件大小不能超过".Mu() + voiceTranslateBo.audioMaxSize + "MB");
                return;
            }
            try
            {
                // A file that NAudio cannot read as WAV throws here and ends in the warning below.
                using (WaveFileReader reader = new WaveFileReader(path))
                {
                    durationSec = (int)Math.Ceiling(reader.TotalTime.TotalSeconds);
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("读取音频时长".Mu(), ex);
                ShowWarningTip("无法读取该音频文件".Mu());
                return;
            }
            // filePath is set only after every check passes, so a non-null filePath always comes
            // with a valid durationSec.
            filePath = path;
            this.uiTextBox1.Text = Path.GetFileName(path);
            // 62 seconds shows as 00:01:02.
            this.uiLabel4.Text = "音频时长：".Mu() + TimeSpan.FromSeconds(durationSec).ToString(@"hh\:mm\:ss");
            CalculateCost();
        }

        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateCost();
        }

        /// <summary>
        /// The cost of the chosen file in the chosen language (null when it cannot be had).
        /// </summary>
        private void CalculateCost()
        {
            calculateTranslateCostVo = null;
            this.uiLabel5.Text = "预计费用：".Mu() + "--";
            Langguage langguage = this.uiComboBox1.SelectedItem as Langguage;
            if (filePath == null || langguage == null || string.IsNullOrEmpty(langguage.languageCode))
            {
                return;
            }
            CalculateTranslateCostPo model = new CalculateTranslateCostPo
            {
                durationSec = durationSec, fileName = Path.GetFileName(filePath), fileSize = (int)new FileInfo(filePath).Length, language = langguage.languageCode
            };
            // A null result leaves the cost label at "--", and the start button will retry once
            // before giving up.
            calculateTranslateCostVo = new VoiceTranslateService().GetcalculateTranslateCost(model);
            if (calculateTranslateCostVo == null)
            {
                ShowWarningTip("无法计算费用，请检查余额是否充足".Mu());
                return;
            }
            this.uiLabel5.Text = "预计费用：".Mu() + calculateTranslateCostVo.translateTotalPriceStr;
        }

        //开始转写：上传在后台线程进行
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (filePath == null)
            {
                ShowWarningTip("请先选择音频文件".Mu());
                return;
            }
            Langguage langguage = this.uiComboBox1.SelectedItem as Langguage;
            if (langguage == null || string.IsNullOrEmpty(langguage.languageCode))
            {
                ShowWarningTip("请选择音频语言".Mu());
                return;
            }
            if (calculateTranslateCostVo == null)
            {
                CalculateCost(); //再试一次，失败时提示原因
            }
            if (calculateTranslateCostVo == null)
            {
                return;
            }
            this.uiButton2.Enabled = false;
            this.uiButton2.Text = "上传中...".Mu();
            // Copies taken at click time keep the worker's inputs fixed even if the UI clears or
            // reprices the fields meanwhile.
            string path = filePath;
            CalculateTranslateCostVo cost = calculateTranslateCostVo;
            // IsBackground lets the process exit without waiting for an unfinished upload.
            new Thread(() => Upload(path, cost)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Worker thread: start, upload to the cost's address with its key, end; then the open main form shows the history
        /// (its SelectPagesIndex / SelectPages works only off the UI thread).
        /// </summary>
        private void Upload(string path, CalculateTranslateCostVo cost)
        {
            bool ok = false;
            try
            {
                VoiceTranslateService voiceTranslateService = new VoiceTranslateService();
                StartUploadFilePo model = new StartUploadFilePo { fileName = Path.GetFileName(path), objectName = cost.objectName, translateId = cost.translateId };
                // The file is posted only after the start call (1) succeeds; the finally then
                // always sends the end call (2).
                if (voiceTranslateService.startUploadFile(model, 1))
                {
                    try
                    {
                        HttpResult result = HttpHelper.PostFile(cost.uploadUrl, path, null, model.fileName, cost.objectName);
                        // Success needs HTTP 200 and an API code of 成功. In the finally, the end
                        // call comes before "&& ok" so it still runs when ok is false.
                        ok = result.StatusCode == HttpStatusCode.OK && JsonConvert.DeserializeObject<ApiResult>(result.Html).code == ApiEnum.成功;
                    }
                    finally
                    {
                        // the end is sent after a failed upload too, so the job does not stay "uploading"
                        ok = voiceTranslateService.startUploadFile(model, 2) && ok;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from start, upload or end leaves ok false.
                HttpErrorLog.HttpPostErrLog("上传音频".Mu(), ex.Message, cost.uploadUrl);
                Log4net.WriteLog("上传音频".Mu(), ex);
            }
            // Invoke blocks this thread until the UI is updated; the button is restored whether or
            // not the upload worked.
            Invoke(new Action(() =>
            {
                this.uiButton2.Enabled = true;
                this.uiButton2.Text = "开始转写".Mu();
                if (ok)
                {
                    // Clears the file so it is not submitted twice, and refreshes the main form
                    // chosen by GetScreedSize.GetSize.
                    SelectFile(null);
                    if (GetScreedSize.GetSize()) FMain4k.fMain?.GetMeinfo(); else FMain.fMain?.GetMeinfo(); //余额已扣除
                }
            }));
            if (!ok)
            {
                // On failure the page stays as it is, with the file still selected for a retry.
                ShowErrorTip("上传失败，请重试".Mu());
                return;
            }
            try
            {
                // Page 2 of the main form is opened from this worker thread, as the summary
                // requires.
                if (GetScreedSize.GetSize()) FMain4k.fMain.SelectPages(2); else FMain.fMain.SelectPagesIndex(2);
            }
            catch (Exception ex)
            {
                // A failed page switch is only logged, because the upload has already succeeded.
                Log4net.WriteLog("转到音频转写记录".Mu(), ex);
            }
        }
    }
}
