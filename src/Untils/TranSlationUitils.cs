/*
 * Runs a live speech-translation session for two pages: the plain subtitle page and the AI
 * translation page. StartFy stores the page's controls in static fields and calls StartTran.
 * StartTran starts the recorder, gets a session signature, then the speech credentials, sends a
 * heartbeat, starts the clock timer and opens recognition. Recognition callbacks write interim and
 * final text into the label pair that AddLabel created last, and append each final result to the
 * translate string, which is rewritten to a .txt file beside the session's .wav. Stop halts
 * recording, recognition and the timer, ends the server keep-up and flips the button text. One set
 * of static fields serves every page.
 */
using lanmelia.ApiHttp.Uitis;
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Properties;
using cylanex.Service;
using cylanex.Sound;
using cylanex.Untils.SppechText;
using Sunny.UI;
using System; 
using System.Drawing;
using System.IO;
using System.Linq; 
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using Path = System.IO.Path;
using Point = System.Drawing.Point;

namespace cylanex.Untils
{
    /// <summary>
    /// 翻译工具方法类
    /// </summary>
    public class TranSlationUitils
    {
        /// <summary>
        /// 录音
        /// </summary>

        private static Record recordC;
        /// <summary>
        /// 语音识别工具类
        /// </summary>
        private static SpeechToText speechToText = new SpeechToText();
        /// <summary>
        /// 启动翻译按钮
        /// </summary>
        public static UIButton uiButton1;
        /// <summary>
        /// 原文语言选择
        /// </summary>
        public static UIComboBox uiComboBox1;
        /// <summary>
        /// 翻译语言选择
        /// </summary>
        public static UIComboBox uiComboBox2;
        /// <summary>
        /// 译文展示文本框
        /// </summary>
        public static UIFlowLayoutPanel uiFlowLayoutPanel1;
        /// <summary>
        /// ai智能译文文本框
        /// </summary>
        public static UIFlowLayoutPanel uiFlowLayoutPanel2;
        /// <summary>
        /// ai 翻译
        /// </summary>
        public static UIRichTextBox uiRichTextBox2;
        /// <summary>
        /// 计时器
        /// </summary>
        public static System.Windows.Forms.Timer timer1;
        /// <summary>
        /// 计时
        /// </summary>
        public static UILabel uiLabel1;
        /// <summary>
        /// 是否已添加字幕行
        /// </summary>
        public static bool isaddlbl = false;
        /// <summary>
        /// 是否正在录音
        /// </summary>
        public static bool switchend = false;
        /// <summary>
        /// 保存译文
        /// </summary>
        static string translate = "";

        /// <summary>
        /// 启动翻译
        /// </summary>
        /// <param name="uiButton">启动翻译文本</param>
        /// <param name="uiFlowLayoutPanel">译文文本框</param>
        /// <param name="uiComboBox_1">原文语言选择框</param>
        /// <param name="uiComboBox_2">译文语言选择框</param>
        /// <param name="timer">计时器</param>
        /// <param name="uiLabel">计时文本</param>
        public static void StartFy(UIButton uiButton, UIFlowLayoutPanel uiFlowLayoutPanel,
            UIComboBox uiComboBox_1, UIComboBox uiComboBox_2, System.Windows.Forms.Timer timer, UILabel uiLabel)
        {
            // Both StartFy overloads toggle on the same button. When its text equals "开始".Mu()
            // they store the controls and begin a session; otherwise they call Stop. Nothing
            // happens unless a voice region is set and qjbl.dl is 1. Any exception is logged and
            // not rethrown.
            try
            {
                // An empty region shows a message and returns before any control is stored, so the
                // button keeps its current text.
                if (string.IsNullOrEmpty(qjbl.regionCode))
                {
                    MessageBox.Show("语音区域不能为空，请到设置中选择区域！".Mu());
                    return;
                }
                // ExitLogin sets qjbl.dl to 0, after which both StartFy overloads do nothing.
                if (qjbl.dl == 1)
                {
                    uiButton1 = uiButton;//按钮
                    // The button's own text decides the branch, so that text is the only record
                    // this page keeps of whether a session is running.
                    if (uiButton1.Text == "开始".Mu())
                    {
                        uiButton1.Text = "停止".Mu();
                        // StartTran, the recognition handlers, AddLabel and Stop all read these
                        // static fields, so they must be set before StartTran runs.
                        uiFlowLayoutPanel1 = uiFlowLayoutPanel;
                        uiComboBox1 = uiComboBox_1;
                        uiComboBox2 = uiComboBox_2;
                        timer1 = timer;
                        uiLabel1 = uiLabel;
                        // Clearing the transcript keeps a new session's text file from carrying
                        // results over from an earlier session.
                        translate = "";
                        //将翻译数据 创建数据文件夹
                        fy_type = "1";
                        // fy_type is set before CreateVoiceFiles and StartTran so that both see
                        // the same value; with "1", StartRecoder and the result handlers use the
                        // 字幕信息 folder.
                        FileUitils.CreateVoiceFiles(fy_type);
                        StartTran();
                    }
                    else
                    {                        
                        // Stop flips the button text back and ends recording, recognition, the
                        // timer and the server keep-up.
                        Stop();
                    }
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("启动翻译错误StartFy：", ex);
            }
        }


        /// <summary>
        /// Selects the folder for a session's .wav and .txt files: "1" for the plain subtitle page
        /// (字幕信息) and "2" for AI translation (aifilelog). Each StartFy overload sets it before
        /// StartTran.
        /// </summary>
        public static string fy_type = "1";
        /// <summary>
        /// ai智能翻译
        /// </summary>
        /// <param name="uiButton"></param>
        /// <param name="uiFlowLayoutPanel"></param>
        /// <param name="uiComboBox_1"></param>
        /// <param name="uiComboBox_2"></param>
        /// <param name="timer"></param>
        /// <param name="uiLabel"></param>
        public static void StartFy(UIButton uiButton, UIFlowLayoutPanel uiFlowLayoutPanel,UIComboBox uiComboBox_1, UIComboBox uiComboBox_2,System.Windows.Forms.Timer timer, UILabel uiLabel,UIRichTextBox uIRichTextBox)
        {
            // Works the same way as the six-argument overload, but for AI translation. On start it
            // also switches the visible window to the AI page, and it keeps the rich text box that
            // label clicks copy into.
            try
            {
                if (string.IsNullOrEmpty(qjbl.regionCode))
                {
                    MessageBox.Show("语音区域不能为空，请到设置中选择区域！".Mu());
                    return;
                }
                if (qjbl.dl == 1)
                {
                    uiButton1 = uiButton;//按钮
                    if (uiButton1.Text == "开始".Mu())
                    {
                        // GetSize chooses between FMain4k (true) and FMain (false); the chosen
                        // main form is hidden and asked to show its AI page.
                        if (GetScreedSize.GetSize() == true)
                        {
                            FMain4k.fMain.Hide();
                            FMain4k.fMain.AiGjfyShow();
                        }
                        else
                        {
                            FMain.fMain.Hide();
                            FMain.fMain.AiGjfyShow();
                        }
                        uiButton1.Text = "停止".Mu();
                        uiFlowLayoutPanel1 = uiFlowLayoutPanel;//译文展示

                        // lbl1_Click writes clicked label text into this box, so it has to be
                        // stored before AddLabel wires up those handlers.
                        uiRichTextBox2 = uIRichTextBox;
                        uiComboBox1 = uiComboBox_1;
                        uiComboBox2 = uiComboBox_2;
                        timer1 = timer;
                        uiLabel1 = uiLabel;
                        translate = "";
                        //将翻译数据 创建数据文件夹
                        fy_type = "2";
                        FileUitils.CreateVoiceFiles(fy_type);

                        StartTran();
                    }
                    else
                    {
                        // After stopping, both GetSize branches make the same call to show the
                        // MSGJFY page.
                        Stop();

                        if (GetScreedSize.GetSize() == true)
                        {
                            MSGJFY.mSGJFY.ShowMsgjfy();

                        }
                        else
                        {
                            MSGJFY.mSGJFY.ShowMsgjfy();
                        }

                    }
                }
            }
            catch(Exception ex)
            {
                Log4net.WriteLog("启动翻译错误StartFy：", ex);
            }
        }

        /// <summary>
        /// The current subtitle pair: lbl1 holds the source line and lbl2 the target line. The
        /// recognition handlers write into whichever pair AddLabel created last.
        /// </summary>
        static UILabel lbl1;
        static UILabel lbl2;

        /// <summary>
        /// Adds a pair of labels filled with fixed sample text to uiFlowLayoutPanel1. StartFy must
        /// already have set the panel, or reading Width throws, and nothing in this method catches
        /// that exception.
        /// </summary>
        public static void AddLabel2()
        {
            // The method returns early only when lbl1 holds exactly this literal, so in normal use
            // a new pair is added on every call.
            if (lbl1 != null && lbl1.Text.Equals("youwerssdfsdfwewerwerwesdfsdfswerwerwerwersdfsdfdsfwerwer")) return;
            lbl1 = new Sunny.UI.UILabel();
            lbl2 = new Sunny.UI.UILabel();

            lbl1.AutoSize = true;
            lbl2.AutoSize = true;
            // Setting both minimum and maximum width to the panel width minus 40 fixes the wrap
            // width, so the label grows only in height.
            lbl1.MaximumSize = lbl1.MinimumSize = new Size(uiFlowLayoutPanel1.Width - 40, 0);

            lbl2.MaximumSize = lbl2.MinimumSize = new Size(uiFlowLayoutPanel1.Width - 40, 0);


            lbl1.Text = lbl2.Text = "我们的翻译官最好用，翻译准去率达到99%".Mu();
            uiFlowLayoutPanel1.Add(lbl1);
            uiFlowLayoutPanel1.Add(lbl2);
            // Scrolling to lbl2, the lower label, keeps the newest pair in view.
            uiFlowLayoutPanel1.Panel.ScrollControlIntoView(lbl2);

            //设置双缓存
            lbl1.DoubleBuffered(true);
            lbl2.DoubleBuffered(true);
            uiFlowLayoutPanel1.Panel.DoubleBuffered(true);



        }

        /// <summary>
        /// Grows the preview text: it appends 40 random letters to lbl1 and 20 random Chinese
        /// characters to lbl2. Both labels must exist, so AddLabel2 or AddLabel has to run first.
        /// </summary>
        public static void AddText()
        {
            lbl1.Text += Sunny.UI.RandomEx.RandomPureChar(40);
            lbl2.Text += Sunny.UI.RandomEx.RandomChinese(20);
            uiFlowLayoutPanel1.Panel.ScrollControlIntoView(lbl2);
        }
        /// <summary>
        /// 开启翻译
        /// </summary>
        public static void StartTran()
        {
            // Runs the start sequence for a session. A failed step after the recorder has started
            // ends in Stop; an exception is only logged.
            try
            {
                //添加初始化任务
                if (qjbl.audiotype == "1")
                    SpeenchCommon.SelectLookBackIndex = Settings.Default.selectaudiotypeid;
                // audiotype "1" restores the saved device id into the loopback slot and "2" into
                // the capture slot; any other value leaves both slots unchanged.
                if (qjbl.audiotype == "2")
                    SpeenchCommon.SelectCaptureIndex = Settings.Default.selectaudiotypeid;



                // S2 names the session's .wav and .txt files. It is the current time as
                // yyyyMMddHHmmss, then a dash and the model type, so model 4 gives a name ending
                // in "-4". It is set before StartRecoder because StartRecoder builds the .wav path
                // from it.
                Settings.Default.S2 = DateTime.Now.ToString("yyyyMMddHHmmss-") + qjbl.modelType.ToString();

                // If the recorder does not start, no later step of the sequence runs.
                if (!StartRecoder()) return;


                //清除译文数据
                uiFlowlaypaneClear();



                //开始录音

                switchend = true;
                // These flags mark the session as active. Stop clears switchend, and StartTran
                // checks switchend after a failed signature request.
                speechToText.IsRecongzing = true;
                qjbl.currentCount = 0;
                // Both combo boxes must hold Model.Langguage items. After ExitLogin clears their
                // data sources, SelectedItem is null and the languageCode read below throws into
                // the catch.
                Model.Langguage langguageFrom = (Model.Langguage)uiComboBox1.SelectedItem;
                Model.Langguage langguageTo = (Model.Langguage)uiComboBox2.SelectedItem;
                // The order of these calls matters. GetMicrosoftKey sends the keepupSin stored by
                // GetKeepupSin, and GetXinTiaoSgn only sends a heartbeat once GetMicrosoftKey has
                // stored a keepupKey. If any step fails, the later steps are skipped and the timer
                // is not started; the recording is stopped.
                var r = GetKeepupSin(langguageFrom.languageCode, langguageTo.languageCode);
                if (r)
                {
                    // The chosen codes go into qjbl before GetMicrosoftKey runs, because that
                    // method reads qjbl.from and qjbl.to and takes no parameters.
                    qjbl.from = langguageFrom.languageCode;
                    qjbl.fromname = uiComboBox1.SelectedText;
                    qjbl.to = langguageTo.languageCode;
                    qjbl.toname = uiComboBox2.SelectedText;
                    //请求微软key
                    var result = GetMicrosoftKey();
                    if (result)
                    {
                        // The heartbeat, the timer and recognition start only after credentials
                        // were obtained; a failed credential request stops the session instead.
                        GetXinTiaoSgn();
                        JiShiqi();
                        StartSpeech();

                    }
                    else Stop();
                }
                else if (switchend) Stop(); // unless GetKeepupSin stopped it after showing the server's message

            }
            catch (Exception ex)
            {
                Log4net.WriteLog("开始".Mu(), ex);
            }

        }

        /// <summary>
        ///  初始化计时
        /// </summary>
        public static void JiShiqi()
        {
            // Invoke runs the reset on the thread that owns the label. The timer is set to tick
            // every 1000 ms, and the display starts at 00:00:00.
            uiLabel1.Invoke(new MethodInvoker(() =>
            {
                uiLabel1.Text = "00:00:00";
                timer1.Interval = 1000;
                timer1.Start();

            }));
        }

        /// <summary>
        /// Connects the recognizer's callbacks for the current model and then opens recognition.
        /// </summary>
        private static void StartSpeech()
        {
            try
            {
                // Models 4, 5 and 8 use the recognition-only callbacks; for models 4 and 8,
                // Recognzed adds the translation itself. Every other model uses callbacks that
                // deliver source and target text together.
                if (qjbl.modelType == 4 || qjbl.modelType == 5 || qjbl.modelType == 8)
                {
                    speechToText.Recognzing = new Action<string>(
                    str =>
                    {

                        Recognzing(str);
                    });

                    speechToText.Recognzed = new Action<string, long, long>((str, offset, duration) =>
                    {
                        Recognzed(str, null, offset, duration);
                    });
                }
                else
                {
                    // Interim results go to RecognzAndTranslaing2 and final results to
                    // RecognzAndTranslaed2Async; both act on the shared lbl1 and lbl2.
                    speechToText.RecognzAndTranslaing = new Action<string, string>((originStr, targetStr) =>
                    {
                        {
                            RecognzAndTranslaing2(originStr, targetStr);
                        }
                    });

                    speechToText.RecognzAndTranslaed = new Action<string, string>((originStr, targetStr) =>
                    {

                        {
                            RecognzAndTranslaed2Async(originStr, targetStr);
                        }
                    });
                }


                speechToText.SetStatus = (str) =>
                    {

                        SetStatus(str);
                    };
                speechToText.PlayBuffer = (buffer) =>
                {
                };
                // OpenRecognitionAsync runs on the thread pool and is not awaited here.
                // StartSpeech therefore returns at once, and an exception inside
                // OpenRecognitionAsync does not reach this catch.
                Task.Run(async () =>
                {
                    await speechToText.OpenRecognitionAsync();
                });
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("StartSpeech()错误:", ex);
            }
        }

        private static void SetStatus(string str)
        {
        }

        /// <summary>
        /// Handles an interim result for models 4, 5 and 8 by putting the partial source text in
        /// the upper label.
        /// </summary>
        public static void Recognzing(string str)
        {
            try
            {
                // An empty interim result is ignored; a null one throws and is logged by the
                // catch.
                if (str.Length <= 0) return;

                // The label update is marshalled to lbl1's thread with Invoke, and Wait blocks the
                // calling thread until the text has been set.
                Task.Run(new Action(() =>
                {
                    lbl1.Invoke(new MethodInvoker(() =>
                    {
                        // Each interim result replaces the upper label's text; it does not add to
                        // it.
                        lbl1.Text = str;

                        uiFlowLayoutPanel1.Panel.ScrollControlIntoView(lbl2);
                    }));
                })).Wait();
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("语音识别中间结果".Mu(), ex);
            }
        }
        /// <summary>
        /// Handles a final result for models 4, 5 and 8. It shows the source text, adds a
        /// translation for models 4 and 8, appends both to the transcript file and starts a new
        /// label pair.
        /// </summary>
        public static void Recognzed(string str, string txt = null, long offset = 0, long duration = 0)
        {
            try
            {
                // As in Recognzing, empty input returns and null input ends in the catch.
                if (str.Length <= 0) return;

                Task.Run(new Action(() =>
                {
                    lbl2.Invoke(new MethodInvoker(() =>
                    {
                        lbl1.Text = str;
                        if (qjbl.modelType == 4 || qjbl.modelType == 8)
                        {
                            // The translation request runs inside Invoke, so lbl2's thread waits
                            // for it. It passes txtTranslateAuth, which GetKeepup sets only for
                            // model 8, and takes the text of the first translation of the first
                            // result. If any level of the reply is missing, the ?. chain yields
                            // null.
                            lbl2.Text = JsonConvert.DeserializeObject<Translate[]>(ApiAdapterFactoryWeiRuan.Adapter.GetTranslatorResult(qjbl.from, qjbl.to, qjbl.txtTranslateAuth, str))?.FirstOrDefault()?.translations?.FirstOrDefault()?.text;
                        }

                        string str_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // Each final result appends a block made of a newline, the bracketed time,
                        // the source line and the translation line. TrimStart then removes the
                        // leading newline of the first block, so the file begins with "[". The
                        // whole transcript is rewritten to the file each time.
                        translate = translate + "\n" + "[" + str_time + "]" + "\n" + lbl1.Text + "\n" + lbl2.Text + "\n";
                        translate = translate.TrimStart();
                        // fy_type "2" writes under aifilelog and any other value under 字幕信息. The
                        // path is relative to the current directory and the file is named by
                        // Settings.Default.S2.
                        File.WriteAllText(Environment.CurrentDirectory + (fy_type == "2" ? "\\aifilelog\\" : "\\字幕信息\\") + Settings.Default.S2 + ".txt", translate);
                        // AddLabel creates the next pair here; its empty-label guard lets it
                        // proceed because lbl1 now holds text.
                        AddLabel();

                    }));
                })).Wait();
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("语音识别最终结果".Mu(), ex);
            }
        }

        /// <summary>
        /// 实时翻译中间结果
        /// </summary>
        /// <param name="originStr"></param>
        /// <param name="targetStr"></param>
        private static void RecognzAndTranslaing2(string originStr, string targetStr)
        {
            // Interim handler for the combined models. zimuType chooses what is shown: "1" shows
            // source and target, "2" only the source, and "3" only the target.
            try
            {
                // When isaddlbl is false, the last pair was closed by a final result, so a new
                // pair is made first. Setting the flag to true below makes later interim results
                // for the same phrase reuse that pair.
                if (!isaddlbl)
                {
                    uiFlowLayoutPanel1.Invoke(new MethodInvoker(AddLabel)); // on the UI thread: under Mono a scroll from this thread can deadlock X

                }
                // Mode "3" updates lbl2 even when targetStr is empty. The other modes skip a
                // result only when both strings are empty.
                if (Settings.Default.zimuType == "3")
                {
                    lbl2.Invoke(new MethodInvoker(() =>
                    {
                        lbl2.Text = targetStr;

                        uiFlowLayoutPanel1.Panel.ScrollControlIntoView(lbl2);

                    }));
                }
                else
                {
                    lbl1.Invoke(new MethodInvoker(() =>
                    {

                        // This return leaves only the delegate, so isaddlbl is still set to true
                        // after Invoke returns.
                        if (String.IsNullOrEmpty(originStr) && String.IsNullOrEmpty(targetStr))
                            return;
                        if (Settings.Default.zimuType == "1")
                        {
                            lbl1.Text = originStr;
                            lbl2.Text = targetStr;
                        }
                        if (Settings.Default.zimuType == "2")
                        {
                            lbl1.Text = originStr;

                        }
                        uiFlowLayoutPanel1.Panel.ScrollControlIntoView(lbl2);


                    }));
                }
                isaddlbl = true;
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("RecognzAndTranslaing2", ex);
            }
        }

        /// <summary>
        /// 语音识别最终结果
        /// </summary>
        /// <param name="originStr"></param>
        /// <param name="targetStr"></param>
        private static void RecognzAndTranslaed2Async(string originStr, string targetStr, long offset = 0, long duration = 0)
        {
            // Final handler for the combined models; it runs synchronously. It fills the labels,
            // appends to the transcript according to zimuType, and clears isaddlbl.
            try
            {

                // A result with neither source nor target text changes nothing, not even isaddlbl.
                if (String.IsNullOrEmpty(originStr) && String.IsNullOrEmpty(targetStr))
                    return;
                // In mode "3" with an empty target, control reaches the else branch, where neither
                // condition matches, so the labels keep their interim text.
                if (Settings.Default.zimuType == "3" && !String.IsNullOrEmpty(targetStr))
                {
                    lbl2.Invoke(new MethodInvoker(() =>
                    {

                        lbl2.Text = lbl2.Text.Replace(lbl2.Text, targetStr);
                    }));
                }
                else
                {
                    lbl1.Invoke(new MethodInvoker(() =>
                    {
                        // Mode "1" needs both strings to be non-empty and mode "2" needs the
                        // source, so a partly empty final result leaves the interim text in place.
                        if (Settings.Default.zimuType == "1" && !String.IsNullOrEmpty(originStr) && !String.IsNullOrEmpty(targetStr))
                        {
                            lbl1.Text = lbl1.Text.Replace(lbl1.Text, originStr);
                            lbl2.Text = lbl2.Text.Replace(lbl2.Text, targetStr);

                        }
                        if (Settings.Default.zimuType == "2" && !String.IsNullOrEmpty(originStr))
                        {
                            lbl1.Text = lbl1.Text.Replace(lbl1.Text, originStr);
                        }
                        
                    }));
                }
                // The time is taken after the labels have been filled, so each block is stamped
                // with the moment its final result was handled.
                string str_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Mode "1" records both label lines. If fy_type is neither "1" nor "2", the block
                // stays in memory and is not written to a file.
                if (Settings.Default.zimuType == "1")
                {
                    translate = translate + "\n" + "[" + str_time + "]" + "\n" + lbl1.Text + "\n" + lbl2.Text + "\n";
                    translate = translate.TrimStart();
                    // AI translation (fy_type "2") goes to aifilelog beside its wav, in every
                    // mode; other sessions write under 字幕信息.
                    if (fy_type == "1")
                    {
                        File.WriteAllText(Environment.CurrentDirectory + "\\字幕信息\\" + Settings.Default.S2 + ".txt", translate);
                    }
                    if (fy_type == "2")
                    {
                        File.WriteAllText(Environment.CurrentDirectory + "\\aifilelog\\" + Settings.Default.S2 + ".txt", translate);
                    }
                }

                if (Settings.Default.zimuType == "2")
                {
                    // Mode "2" records only the source line; mode "3" below records only the
                    // target line.
                    translate = translate + "\n" + "[" + str_time + "]" + "\n" + lbl1.Text + "\n";
                    translate = translate.TrimStart();
                    File.WriteAllText(Environment.CurrentDirectory + (fy_type == "2" ? "\\aifilelog\\" : "\\字幕信息\\") + Settings.Default.S2 + ".txt", translate);
                }
                if (Settings.Default.zimuType == "3")
                {
                    translate = translate + "\n" + "[" + str_time + "]" + "\n" + lbl2.Text + "\n";
                    translate = translate.TrimStart();
                    File.WriteAllText(Environment.CurrentDirectory + (fy_type == "2" ? "\\aifilelog\\" : "\\字幕信息\\") + Settings.Default.S2 + ".txt", translate);

                }
                // With isaddlbl cleared, the next interim result calls AddLabel. AddLabel adds a
                // pair only when lbl1 has text; in mode "3" lbl1 stays empty, so the same pair is
                // used again.
                isaddlbl = false;
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("RecognzAndTranslaed2Async", ex);
            }
        }

        /// <summary>
        /// 获取心跳签名
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        public static bool GetKeepupSin(string from, string to)
        {
            // Asks the server for a session signature for the language pair and the model type,
            // and stores it in qjbl.keepupSin. The method returns true only when the reply code is
            // success, the MD5 of the decrypted payload equals the reply's m5, and the payload
            // parses.
            try
            {
                // Every request in this class uses this envelope: dt holds the encrypted JSON, m5
                // the MD5 of the plain JSON, and dtOrg the plain object.
                Model.RequestPo<Model.AdvancedPo> requestPo = new Model.RequestPo<Model.AdvancedPo>(); 
                Model.AdvancedPo advancedPo = new Model.AdvancedPo();
                advancedPo.from = from;
                advancedPo.to = to;
                advancedPo.costType = qjbl.modelType;
                var dts = JsonConvert.SerializeObject(advancedPo);
                requestPo.dt = SymmetryEncrypt.Encrypt(dts);
                requestPo.m5 = SymmetryEncrypt.GetMD5(dts);
                requestPo.dtOrg.Add(advancedPo);
                // Removing every "[", "]" and single quote from the serialized envelope turns the
                // one-item dtOrg list into a bare object, so "dtOrg":[{...}] becomes
                // "dtOrg":{...}. Those characters are also removed wherever else they appear. When
                // isDevType is 2, the output of DatajObjectstr is sent instead.
                var jsonmd5 = Regex.Replace(JsonConvert.SerializeObject(requestPo).ToString(), @"[\[\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    jsonmd5 = HttpHelper.DatajObjectstr(requestPo);
                }
                string result = HttpHelper.HttpPost(ApiHttpHelper.getKeepupSin, jsonmd5);              
                var apiKeepUpSin = JsonConvert.DeserializeObject<ApiKeepupSin>(result);
                // When GetTokenVerifyCode rejects the code, the method falls through to return
                // false without showing a message.
                if (TokenUitilsCode.GetTokenVerifyCode(apiKeepUpSin.code))
                {
                    if (apiKeepUpSin.code.Equals(ApiEnum.成功))
                    {
                        var dtss = SymmetryEncrypt.Decrypt(apiKeepUpSin.dt);
                        var md5s = SymmetryEncrypt.GetMD5(dtss);
                        var result1 = JsonConvert.DeserializeObject<GetKeepupSinVo>(dtss);

                        if (apiKeepUpSin.m5.Equals(md5s) && result1 != null)
                        {
                            qjbl.keepupSin = result1.keepupSin;  //签名
                            return true;
                        }
                    }
                    else
                    {
                        // A code other than success shows the server's message. Stop runs only
                        // when the dialog returns OK, and false is returned in either case.
                        var a = MessageBox.Show(apiKeepUpSin.message, "提示".Mu());
                        if (a == DialogResult.OK)
                        {
                            Stop();
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("心跳签名:", ex);

            }
            return false;




        }

        /// <summary>
        /// 获取签名key方法
        /// </summary>
        public static bool GetMicrosoftKey()
        {
            // Requests the speech credentials for the current model using qjbl.from, qjbl.to and
            // the keepupSin stored by GetKeepupSin, and stores the reply's fields in qjbl.
            Log4net.WriteLog("请求签名方法");
            try
            {
                Model.RequestPo<Model.GetMicrosoftSinPo> requestPo = new Model.RequestPo<Model.GetMicrosoftSinPo>();
                Model.GetMicrosoftSinPo getMicrosoftSinPo = new Model.GetMicrosoftSinPo();
                getMicrosoftSinPo.from = qjbl.from;
                getMicrosoftSinPo.to = qjbl.to;
                getMicrosoftSinPo.keepupSin = qjbl.keepupSin;
                var dts = JsonConvert.SerializeObject(getMicrosoftSinPo);
                requestPo.dt = SymmetryEncrypt.Encrypt(dts);
                requestPo.m5 = SymmetryEncrypt.GetMD5(dts);
                requestPo.dtOrg.Add(getMicrosoftSinPo);
                var jsonmd5 = Regex.Replace(JsonConvert.SerializeObject(requestPo).ToString(), @"[\[\]']+", "");
                string result = "";
                if (qjbl.isDevType == 2)
                {
                    jsonmd5 = HttpHelper.DatajObjectstr(requestPo);
                }
                // The endpoint depends on the model type: models 4, 5, 7, 8 and 11 each have one.
                // For any other model, result stays empty, deserialization gives no object, and
                // the exception that follows is caught, so the method returns false.
                if (qjbl.modelType == 4)
                {
                    result = HttpHelper.HttpPost(ApiHttpHelper.getWeiRuanPuTong, jsonmd5);
                }
                if (qjbl.modelType == 5)
                {
                    result = HttpHelper.HttpPost(ApiHttpHelper.getWeiRuanYuYinShiBie, jsonmd5);
                }
                if (qjbl.modelType == 7)
                {
                    result = HttpHelper.HttpPost(ApiHttpHelper.getMicrosoftSin7, jsonmd5);

                }
                if (qjbl.modelType == 8)
                {
                    result = HttpHelper.HttpPost(ApiHttpHelper.getMicrosoftSin8, jsonmd5);

                }
                if (qjbl.modelType == 11)
                {
                    result = HttpHelper.HttpPost(ApiHttpHelper.getWeiRuanGaoJing, jsonmd5);//高精
                }

                var apiWeiRuanSinReulst = JsonConvert.DeserializeObject<ApiWeiRuanSinReulst>(result);

                if (TokenUitilsCode.GetTokenVerifyCode(apiWeiRuanSinReulst.code))
                {
                    if (apiWeiRuanSinReulst.code.Equals(ApiEnum.成功))
                    {
                        var dtss = SymmetryEncrypt.Decrypt(apiWeiRuanSinReulst.dt);
                        var md5s = SymmetryEncrypt.GetMD5(dtss);
                        GetMicrosoftSinVo getMicrosoftSinVo = JsonConvert.DeserializeObject<GetMicrosoftSinVo>(dtss);

                        if (getMicrosoftSinVo != null)
                        {
                            // keepupKey is stored before the m5 check, so a reply that fails the
                            // check still leaves a key behind. StartTran then calls Stop, which
                            // sends EndKeepup for that key.
                            qjbl.keepupKey = getMicrosoftSinVo.keepupKey;
                            if (apiWeiRuanSinReulst.m5.Equals(md5s))
                            {
                                // The URL, access key, app id and auth token are stored only after
                                // the checksum matches.
                                qjbl.txtTranslateUrl = getMicrosoftSinVo.txtTranslateUrl;
                                qjbl.microsoftAccessKey = getMicrosoftSinVo.microsoftAccessKey;  //微软key
                                qjbl.microsoftAppId = getMicrosoftSinVo.microsoftAppId;
                                qjbl.authToken = getMicrosoftSinVo.authToken;
                                return true;

                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The error log always names the getWeiRuanGaoJing endpoint, whichever endpoint
                // was actually called.
                HttpErrorLog.HttpPostErrLog("GetMicrosoftKey方法", ex.Message, ApiHttpHelper.getWeiRuanGaoJing);//高精
                Log4net.WriteLog("GetMicrosoftKey方法", ex);
            }
            return false;

        }
        public static void GetXinTiaoSgn()
        {
            try
            {
                // A heartbeat is sent only when GetMicrosoftKey left a keepupKey. Within this
                // class, GetKeepup is called only from here, once at session start.
                if (!String.IsNullOrEmpty(qjbl.keepupKey))
                {
                    GetKeepup();
                }

            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("心跳线程阻塞", ex.Message, "");
                Log4net.WriteLog("心跳线程阻塞");
            }

        }
        /// <summary>
        /// 开始心跳
        /// </summary>
        public static void GetKeepup()
        {
            // Sends one heartbeat carrying keepupKey and the current Unix time, then acts on the
            // reply code.
            try
            {
                if (string.IsNullOrEmpty(qjbl.keepupKey))
                {
                    Stop();
                    return;
                }

                Model.RequestPo<Model.TranslatePo> requestPo = new Model.RequestPo<Model.TranslatePo>();
                Model.TranslatePo keepupPo = new Model.TranslatePo();
                keepupPo.keepupKey = qjbl.keepupKey;
                // Ticks are 100 ns units, so the tick difference from the Unix epoch divided by
                // 10,000,000 gives whole seconds, which are sent as a decimal string.
                keepupPo.timestamp = ((DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1).Ticks) / 10000000).ToString();//获取当前时间戳 先转为UTC时间
                var dts = JsonConvert.SerializeObject(keepupPo);
                requestPo.dt = SymmetryEncrypt.Encrypt(dts);
                requestPo.m5 = SymmetryEncrypt.GetMD5(dts);
                requestPo.dtOrg.Add(keepupPo);                 
                var jsonmd5 = Regex.Replace(JsonConvert.SerializeObject(requestPo).ToString(), @"[\[\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    jsonmd5 = HttpHelper.DatajObjectstr(requestPo);
                }
                var result = JsonConvert.DeserializeObject<ApiResultKeepup>(HttpHelper.HttpPost(ApiHttpHelper.keepup, jsonmd5));

                // A token error calls ExitLogin; keepupKey is set at this point, so ExitLogin also
                // stops the session.
                if (result.code.Equals(ApiEnum.token错误))//token错误
                {
                    ExitLogin();
                }
                else if (result.code.Equals(ApiEnum.成功) || result.code.Equals(ApiEnum.余额过少))
                {
                    // Success and low balance both keep the session running. For model 8, the
                    // verified reply supplies txtTranslateAuth, which Recognzed passes to the text
                    // translator. Any other code stops the session.
                    if (qjbl.modelType == 8)
                    {
                        var dts2 = SymmetryEncrypt.Decrypt(result.dt);
                        var md5s2 = SymmetryEncrypt.GetMD5(dts2);
                        var ids = JsonConvert.DeserializeObject<KeepupVo>(dts2);
                        if (result.m5.Equals(md5s2))
                        {
                            qjbl.txtTranslateAuth = ids.txtTranslateAuth;//计费翻译
                        }
                    }

                }
                else
                {
                    Stop();
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("开始心跳:", ex);
            }

        }
        /// <summary>
        /// 退出登录
        /// </summary>
        public static void ExitLogin()
        {

            try
            {
                // Clears the flag that StartFy checks, and clears and saves the stored account,
                // password and token.
                qjbl.dl = 0;
                Settings.Default.zh = "";
                Settings.Default.mima = "";
                Settings.Default.token = "";
                Settings.Default.Save();
                FLoginByCode4K.fLoginByCode = null;
                FWXLoginCode.fWXLoginCode = null;
                switchend = false;
                // Stop runs only when a keep-up key exists; switchend has already been cleared
                // above in either case.
                if (!string.IsNullOrEmpty(qjbl.keepupKey))
                {
                    Stop();
                }
                // The language lists are cleared on logout; they must be filled again before
                // StartTran casts SelectedItem.
                // Null until a live page has started a translation.
                if (uiComboBox1 != null) uiComboBox1.DataSource = null;
                if (uiComboBox2 != null) uiComboBox2.DataSource = null;
                LgoinService.ExitLogin();
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("退出登录", ex);
            }

        }
        /// <summary>
        /// 停止翻译
        /// </summary>
        public static void Stop()
        {

            try
            {
                // The recorder and the recognizer are null-checked, so Stop can run before any
                // session exists. Stop is called from StartFy, failed server replies, GetKeepup
                // and the catch in AddLabel.
                if (recordC != null)
                {
                    recordC.StopRecoderSound();
                }
                if (speechToText != null)
                {
                    speechToText.StopRecognition();
                }

                switchend = false;
                //关闭计时器
                if (timer1 != null)
                {
                    timer1.Stop();
                }

                // EndKeepup clears keepupKey only when it gets a verified success reply, so after
                // a failed end request the key is still set.
                if (!String.IsNullOrEmpty(qjbl.keepupKey))
                {
                    EndKeepup();
                }


                // The button text is toggled, not set: "开始".Mu() becomes "停止".Mu(), and any other
                // text becomes "开始".Mu().
                if (uiButton1 != null)
                {
                    if (uiButton1.Text == "开始".Mu())
                    {
                        uiButton1.Text = "停止".Mu();
                    }
                    else
                    {
                        uiButton1.Text = "开始".Mu();
                    }
                }
                if (uiComboBox1 != null || uiComboBox2 != null)
                {
                    uiComboBox1.Enabled = true;
                    uiComboBox2.Enabled = true;
                }



            }
            catch (Exception ex)
            {
                Log4net.WriteLog("Stop:", ex);
            }
        }

        /// <summary>
        /// 结束心跳方法
        /// </summary>
        private static void EndKeepup()
        {
            // Tells the server the session has ended, using the same envelope and timestamp as
            // GetKeepup.
            try
            {
                if (qjbl.keepupKey != "" && qjbl.keepupKey != null)
                {
                    Model.RequestPo<Model.TranslatePo> requestPo = new Model.RequestPo<Model.TranslatePo>();
                    Model.TranslatePo keepupPo = new Model.TranslatePo();
                    keepupPo.keepupKey = qjbl.keepupKey;
                    keepupPo.timestamp = ((DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1).Ticks) / 10000000).ToString();//获取当前时间戳 先转为UTC时间
                    var dts = JsonConvert.SerializeObject(keepupPo);
                    requestPo.dt = SymmetryEncrypt.Encrypt(dts);
                    requestPo.m5 = SymmetryEncrypt.GetMD5(dts);
                    requestPo.dtOrg.Add(keepupPo);
                    var jsonmd5 = Regex.Replace(JsonConvert.SerializeObject(requestPo).ToString(), @"[\[\]']+", "");
                    if (qjbl.isDevType == 2)
                    {
                        jsonmd5 = HttpHelper.DatajObjectstr(requestPo);
                    }
                    var result = JsonConvert.DeserializeObject<ApiResult>(HttpHelper.HttpPost(ApiHttpHelper.endTranslate, jsonmd5));

                    // keepupKey is cleared only when the reply is success and its m5 matches the
                    // decrypted payload; any other reply leaves the key set.
                    if (result.code.Equals(ApiEnum.成功))
                    {
                        var md5s = SymmetryEncrypt.GetMD5(SymmetryEncrypt.Decrypt(result.dt));
                        if (result.m5.Equals(md5s))
                        {
                            qjbl.keepupKey = "";
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("结束心跳：", ex);
            }
        }


        /// <summary>
        /// 清空译文数据
        /// </summary>
        public static void uiFlowlaypaneClear()
        {
            // Setting lbl1 to null keeps AddLabel's guard from returning, so AddLabel always
            // builds a fresh pair in the emptied panel. Setting isaddlbl to true makes the first
            // interim result reuse that pair.
            uiFlowLayoutPanel1.Clear();
            lbl1 = null;
            AddLabel();
            isaddlbl = true;
        }




        /// <summary>
        /// 开始录音
        /// </summary>
        private static bool StartRecoder()
        {

            // The ExceptionStop callback below captures falg. The flag is returned after
            // StartRecoderSound, so the callback can change the result only if it runs before
            // StartRecoderSound returns.
            bool falg = true;
            try
            {
                // A device id whose first character is a digit is replaced by "default". An empty
                // id makes Substring throw, which lands in the catch block and fails the start.
                var isDigit1 = char.IsDigit(char.Parse(SpeenchCommon.SelectCaptureIndex.Substring(0, 1)));
                var isDigit2 = char.IsDigit(char.Parse(SpeenchCommon.SelectLookBackIndex.Substring(0, 1)));
                if (isDigit1 && isDigit2)
                {
                    SpeenchCommon.SelectCaptureIndex = "default";
                    SpeenchCommon.SelectLookBackIndex = "default";
                }
                else if (isDigit1)
                {
                    SpeenchCommon.SelectCaptureIndex = "default";
                }
                else if (isDigit2)
                {
                    SpeenchCommon.SelectLookBackIndex = "default";
                }
                // When audiotype equals audiotypes, the recorder gets true and the capture device;
                // otherwise it gets false and the loopback device.
                recordC = new VoiceRecord(qjbl.audiotype == qjbl.audiotypes, qjbl.audiotype == qjbl.audiotypes ? SpeenchCommon.SelectCaptureIndex : SpeenchCommon.SelectLookBackIndex);

                //将捕捉到的声音传递给语音识别
                recordC.CaptureBuffer = new Action<byte[]>(buffer =>
                {              
                    // Each captured buffer is passed to the shared recognizer; this is how audio
                    // reaches speech recognition.
                    speechToText?.AddAudioData(buffer);
                });

                recordC.ExceptionStop = () =>
                {
                    falg = false;
                };
                recordC.MasterPeakValue = (value) =>
                {
                    if (value < 0.0001)
                    {
                        value = 0F;
                    }
                    else if (value < 0.001)
                    {
                        value = (float)(value * 1000 * 0.4);
                    }
                    else if (value < 0.01)
                    {
                        value = (float)(value * 100 * 0.5);
                    }
                    else if (value < 0.1)
                    {
                        value = (float)(value * 10 * 0.6);

                    }
                };
                string strs = "";

                // The .wav file is saved beside the transcript: in 字幕信息 for fy_type "1" and in
                // aifilelog for "2". For any other fy_type the path stays empty.
                if (fy_type == "1")
                {
                    strs = Environment.CurrentDirectory + "\\字幕信息\\" + Settings.Default.S2 + ".wav";
                }
                if (fy_type == "2")
                {
                    strs = Environment.CurrentDirectory + "\\aifilelog\\" + Settings.Default.S2 + ".wav";
                }

                recordC.StartRecoderSound(strs);
            }
            catch (Exception ex)
            {
                falg = false;
                Log4net.WriteLog("StartRecoder():", ex);

            }
            return falg;
        }
        /// <summary>
        /// Creates the next subtitle pair, with lbl1 for the source and lbl2 for the target, plus
        /// lbl3. It styles them from the settings, adds them to uiFlowLayoutPanel1 and trims old
        /// labels.
        /// </summary>
        public static void AddLabel()
        {
            try
            {
                // An existing upper label with no text means the current pair is still unused, so
                // no new pair is added and empty lines do not pile up between results.
                if (lbl1 != null && lbl1.Text.Equals("")) return;
                lbl1 = new Sunny.UI.UILabel();
                lbl2 = new Sunny.UI.UILabel();
                lbl3 = new Sunny.UI.UILabel();
                lbl1.AutoSize = true;
                lbl2.AutoSize = true; 
                lbl3.AutoSize = true;
                // Tags "1" and "2" mark the source and target labels so that EditlalFont can
                // recolour them later; lbl3 gets no tag.
                lbl1.Tag = "1";
                lbl2.Tag = "2";
                // The panel width minus 32 fixes the wrap width; the size-change handlers apply
                // the same margin again when the panel resizes.
                lbl1.MaximumSize = lbl1.MinimumSize = new Size(uiFlowLayoutPanel1.Width - 32, 0);
                lbl2.MaximumSize = lbl2.MinimumSize = new Size(uiFlowLayoutPanel1.Width - 32, 0);
                lbl3.MaximumSize = lbl3.MinimumSize = new Size(uiFlowLayoutPanel1.Width - 32, 0);
                lbl1.Dock = DockStyle.Top;
                lbl2.Dock = DockStyle.Top;
                lbl3.Dock = DockStyle.Top;
                // The font size depends on ztdx and GetSize. When GetSize is true, "1" or an unset
                // value gives 20, "2" gives 25, "3" gives 30 and any other value 40. Otherwise the
                // sizes are 14, 17, 20 and 23. EditlalFont uses the same table.
                if (GetScreedSize.GetSize()==true)
                {
                    if (Settings.Default.ztdx == "1" || Settings.Default.ztdx == null|| Settings.Default.ztdx == "")
                    {
                        lbl1.Font = new Font("微软雅黑", 20);
                        lbl2.Font = new Font("微软雅黑", 20);
                    }
                    else if (Settings.Default.ztdx == "2")
                    {
                        lbl1.Font = new Font("微软雅黑", 25);
                        lbl2.Font = new Font("微软雅黑", 25);
                    }
                    else if (Settings.Default.ztdx == "3")
                    {
                        lbl1.Font = new Font("微软雅黑", 30);
                        lbl2.Font = new Font("微软雅黑", 30);
                    }
                    else
                    {
                        lbl1.Font = new Font("微软雅黑", 40);
                        lbl2.Font = new Font("微软雅黑", 40);
                    }
                }
                else
                {
                    if (Settings.Default.ztdx == "1" || Settings.Default.ztdx == null || Settings.Default.ztdx == "")
                    {
                        lbl1.Font = new Font("微软雅黑", 14);
                        lbl2.Font = new Font("微软雅黑", 14);
                    }
                    else if (Settings.Default.ztdx == "2")
                    {
                        lbl1.Font = new Font("微软雅黑", 17);
                        lbl2.Font = new Font("微软雅黑", 17);
                    }
                    else if (Settings.Default.ztdx == "3")
                    {
                        lbl1.Font = new Font("微软雅黑", 20);
                        lbl2.Font = new Font("微软雅黑", 20);
                    }
                    else
                    {
                        lbl1.Font = new Font("微软雅黑", 23);
                        lbl2.Font = new Font("微软雅黑", 23);
                    }
                }
                // ztys picks the source colour from five presets, and any other value keeps the
                // label's default colour; yiwen_ztys does the same for lbl2 below.
                if (Settings.Default.ztys == "1")
                {
                    lbl1.ForeColor = Color.FromArgb(246, 246, 246);
                }
                else if (Settings.Default.ztys == "2")
                {
                    lbl1.ForeColor = Color.FromArgb(164, 252, 162);
                }
                else if (Settings.Default.ztys == "3")
                {
                    lbl1.ForeColor = Color.FromArgb(241, 165, 164);
                }
                else if(Settings.Default.ztys == "4")
                {
                    lbl1.ForeColor = Color.FromArgb(147, 255, 217);

                }
                else if(Settings.Default.ztys == "5")
                {
                    lbl1.ForeColor = Color.FromArgb(150, 204, 255);

                }

                //译文
                if (Settings.Default.yiwen_ztys == "1")
                {
                    lbl2.ForeColor = Color.FromArgb(246, 246, 246);
                }
                else if (Settings.Default.yiwen_ztys == "2")
                {
                    lbl2.ForeColor = Color.FromArgb(164, 252, 162);
                }
                else if (Settings.Default.yiwen_ztys == "3")
                {
                    lbl2.ForeColor = Color.FromArgb(241, 165, 164);
                }
                else if (Settings.Default.yiwen_ztys == "4")
                {
                    lbl2.ForeColor = Color.FromArgb(147, 255, 217);

                }
                else if (Settings.Default.yiwen_ztys == "5")
                {
                    lbl2.ForeColor = Color.FromArgb(150, 204, 255);

                }

                lbl1.Text = lbl2.Text = "";
                // SetDPIScale is applied only when GetScreen returns exactly 1.0.
                if (GetScreedSize.GetScreen() == 1.0f)
                {
                    lbl1.SetDPIScale();
                    lbl2.SetDPIScale();
                    lbl3.SetDPIScale();
                }
                if (uiFlowLayoutPanel1.Panel.InvokeRequired)
                {
                    uiFlowLayoutPanel1.Panel.Invoke(new MethodInvoker(() =>
                    {
                        uiFlowLayoutPanel1.Panel.Controls.Add(lbl1);
                        uiFlowLayoutPanel1.Panel.Controls.Add(lbl2);
                        // lbl3 is added for every model except 5, and nothing in this class writes
                        // text to it.
                        if (qjbl.modelType != 5)
                        {
                            uiFlowLayoutPanel1.Panel.Controls.Add(lbl3);
                        }
                        

                    }));
                }
                else
                {
                    uiFlowLayoutPanel1.Panel.Controls.Add(lbl1);
                    uiFlowLayoutPanel1.Panel.Controls.Add(lbl2);
                    if (qjbl.modelType != 5)
                    {
                        uiFlowLayoutPanel1.Panel.Controls.Add(lbl3);
                    }
                    
                }
                uiFlowLayoutPanel1.Panel.ScrollControlIntoView(lbl2);
                lbl1.DoubleBuffered(true);
                lbl2.DoubleBuffered(true);
                if (qjbl.modelType != 5)
                {
                    lbl3.DoubleBuffered(true);
                }
                
                uiFlowLayoutPanel1.Panel.DoubleBuffered(true);

                // When ai_zimutype is "2", both labels copy their text into uiRichTextBox2 when
                // clicked and change colour on hover.
                if (qjbl.ai_zimutype == "2")
                {
                    lbl1.Click += lbl1_Click;
                    lbl1.MouseEnter += lbl1_MouseEnter;
                    lbl1.MouseLeave += lbl1_MouseLeave;
                    lbl2.Click += lbl1_Click;
                    lbl2.MouseEnter += lbl1_MouseEnter;
                    lbl2.MouseLeave += lbl1_MouseLeave;
                }

                //译文实现
                var labels1 = uiFlowLayoutPanel1.GetControls<Label>(true);
                // Once the panel holds 30 or more labels, the first count % 10 of them are removed
                // and disposed. For example, with 31 labels one is removed, and with 30 none are.
                if (labels1.Count() >= 30)
                {
                    int width = labels1.Count() % 10;
                    foreach (Label label in uiFlowLayoutPanel1.GetControls<Label>(true).Take(width).ToList())
                    {
                        uiFlowLayoutPanel1.Controls.Remove(label);
                        label.Dispose();
                    }
                }
                
            }
            catch (Exception ex)
            {
                // A failure while building the pair ends the whole session through Stop.
                Log4net.WriteLog("AddLabel()", ex);
                Stop();
            }

        }

        /// <summary>
        /// Applies the current font size and colours to every label already in uiFlowLayoutPanel1,
        /// so a settings change also affects lines already shown.
        /// </summary>
        public static void EditlalFont()
        {
            try
            {
                var labels1 = uiFlowLayoutPanel1.GetControls<Label>(true);

                foreach (Label label in labels1)
                {
                    if (GetScreedSize.GetSize() == true)
                    {
                        if (Settings.Default.ztdx == "1" || Settings.Default.ztdx == null || Settings.Default.ztdx == "")
                        {
                            label.Font = new Font("微软雅黑", 20);
                        }
                        else if (Settings.Default.ztdx == "2")
                        {
                            label.Font = new Font("微软雅黑", 25);
                        }
                        else if (Settings.Default.ztdx == "3")
                        {
                            label.Font = new Font("微软雅黑", 30);
                        }
                        else
                        {
                            label.Font = new Font("微软雅黑", 40);
                        }
                    }
                    else
                    {
                        if (Settings.Default.ztdx == "1" || Settings.Default.ztdx == null || Settings.Default.ztdx == "")
                        {
                            label.Font = new Font("微软雅黑", 14);
                        }
                        else if (Settings.Default.ztdx == "2")
                        {
                            label.Font = new Font("微软雅黑", 17);
                        }
                        else if (Settings.Default.ztdx == "3")
                        {
                            label.Font = new Font("微软雅黑", 20);
                        }
                        else
                        {
                            label.Font = new Font("微软雅黑", 23);
                        }
                    }
                    // Only labels tagged "1" take the source colour and those tagged "2" the
                    // target colour; other labels, such as lbl3, keep the colour they have.
                    if (label.Tag == "1")
                    {
                        if (Settings.Default.ztys == "1")
                        {
                            label.ForeColor = Color.FromArgb(246, 246, 246);
                        }
                        else if (Settings.Default.ztys == "2")
                        {
                            label.ForeColor = Color.FromArgb(164, 252, 162);
                        }
                        else if (Settings.Default.ztys == "3")
                        {
                            label.ForeColor = Color.FromArgb(241, 165, 164);
                        }
                        else if (Settings.Default.ztys == "4")
                        {
                            label.ForeColor = Color.FromArgb(147, 255, 217);

                        }
                        else if (Settings.Default.ztys == "5")
                        {
                            label.ForeColor = Color.FromArgb(150, 204, 255);

                        }
                    }
                    if (label.Tag == "2")
                    {
                        if (Settings.Default.yiwen_ztys == "1")
                        {
                            label.ForeColor = Color.FromArgb(246, 246, 246);
                        }
                        else if (Settings.Default.yiwen_ztys == "2")
                        {
                            label.ForeColor = Color.FromArgb(164, 252, 162);
                        }
                        else if (Settings.Default.yiwen_ztys == "3")
                        {
                            label.ForeColor = Color.FromArgb(241, 165, 164);
                        }
                        else if (Settings.Default.yiwen_ztys == "4")
                        {
                            label.ForeColor = Color.FromArgb(147, 255, 217);

                        }
                        else if (Settings.Default.yiwen_ztys == "5")
                        {
                            label.ForeColor = Color.FromArgb(150, 204, 255);

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("EditlalFont()", ex);
            }
        }

        /// <summary>
        /// 对话框大小改变时重绘内容
        /// </summary>
        public static void Panel_SizeChanged()
        {
            try
            {
                // Nothing is resized until AddLabel has created lbl1. SuspendLayout and
                // ResumeLayout group the width changes into one layout pass.
                if (lbl1 != null)
                {
                    uiFlowLayoutPanel1.SuspendLayout();

                    var labels = uiFlowLayoutPanel1.GetControls<Label>(true);

                    foreach (Label label in labels)
                    {
                        // Each label's wrap width follows the new panel width minus the same
                        // 32-pixel margin that AddLabel uses.
                        label.MaximumSize = label.MinimumSize = new Size(uiFlowLayoutPanel1.Width - 32, 0);

                    }

                    uiFlowLayoutPanel1.ResumeLayout();

                    uiFlowLayoutPanel1.Panel.ScrollControlIntoView(lbl2);
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("Panel_SizeChanged():", ex);
            }

        }
        /// <summary>
        /// Works like Panel_SizeChanged and also resizes the labels in the AI panel,
        /// uiFlowLayoutPanel2, once AddUiRichTextBox has created lbl4.
        /// </summary>
        public static void Ai_Panel_SizeChanged()
        {
            try
            {
                if (lbl1 != null)
                {
                    uiFlowLayoutPanel1.SuspendLayout();

                    var labels = uiFlowLayoutPanel1.GetControls<Label>(true);

                    foreach (Label label in labels)
                    {
                        label.MaximumSize = label.MinimumSize = new Size(uiFlowLayoutPanel1.Width - 32, 0);

                    }

                    uiFlowLayoutPanel1.ResumeLayout();

                    uiFlowLayoutPanel1.Panel.ScrollControlIntoView(lbl2);
                }
                if (lbl4 != null)
                {
                    var labels = uiFlowLayoutPanel2.GetControls<Label>(true);

                    foreach (Label label in labels)
                    {
                        label.MaximumSize = label.MinimumSize = new Size(uiFlowLayoutPanel2.Width - 32, 0);

                    }

                    uiFlowLayoutPanel2.ResumeLayout();

                    uiFlowLayoutPanel2.Panel.ScrollControlIntoView(lbl5);

                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("Panel_SizeChanged():", ex);
            }

        }

        /// <summary>
        /// 启动翻译按钮提示
        /// </summary>
        /// <param name="uiButton1"></param>
        /// <param name="uiImageButton3"></param>
        /// <param name="uiImageButton1"></param>
        /// <param name="uiToolTip1"></param>
        public static void ShowToolTip(UIButton uiButton1, UIImageButton uiImageButton3, UIImageButton uiImageButton1, UIToolTip uiToolTip1)
        {
            // RemoveAll clears earlier tips before the three new ones are set, so repeated calls
            // do not pile up entries.
            uiToolTip1.RemoveAll();
            uiToolTip1.SetToolTip(uiButton1, "启动翻译".Mu());
            uiToolTip1.SetToolTip(uiImageButton3, "设置".Mu());
            uiToolTip1.SetToolTip(uiImageButton1, "返回主界面".Mu());
        }





        /// <summary>
        /// 修复自动翻译位置
        /// </summary>
        public static void XunFu(UIButton uiButton1, UIButton uiButton2, UIFlowLayoutPanel uiFlowLayoutPanel1, UIComboBox uiComboBox1, UIComboBox uiComboBox2,
            Sunny.UI.UILabel uiLabel1, Sunny.UI.UILabel uiLabel2, Sunny.UI.UILabel uiLabel3, Sunny.UI.UILabel uiLabel4, Sunny.UI.UILabel uiLabel5,
            Sunny.UI.UISwitch uiSwitch1, Sunny.UI.UIImageButton uiImageButton3, Sunny.UI.UIImageButton uiImageButton1)
        {
            // Switches the page to a compact layout and hides the main form, with separate
            // coordinates for each GetSize result. Model 5 places the source language box further
            // right. The switch and uiLabel4 are hidden.
            if (GetScreedSize.GetSize() == true)
            {
                uiImageButton1.Show();
                uiImageButton1.Location = new Point(1690, 13);
                uiImageButton3.Show();
                uiImageButton3.Location = new Point(1600, 13);
                if (qjbl.modelType == 5)
                {

                    uiComboBox1.Location = new Point(700, 6);
                }
                else
                {
                    uiComboBox1.Location = new Point(496, 6);
                }


                uiLabel2.Location = new Point(830, 22);
                uiComboBox2.Location = new Point(890, 6);
                uiButton1.Location = new Point(1244, 6);
                uiLabel3.Location = new Point(214, 176);
                uiLabel5.Location = new Point(50, 13);
                uiLabel1.Location = new Point(90, 11);
                uiFlowLayoutPanel1.Location = new Point(8, 70);
                uiFlowLayoutPanel1.Size = new System.Drawing.Size(1746, 310);
                uiSwitch1.Hide();
                uiLabel4.Hide();
                FMain4k.fMain.Hide();



            }
            else
            {
                uiImageButton1.Show();
                uiImageButton1.Location = new Point(840, 5);
                uiImageButton3.Show();
                uiImageButton3.Location = new Point(790, 3);
                if (qjbl.modelType == 5)
                {

                    uiComboBox1.Location = new Point(350, 3);
                }
                else
                {
                    uiComboBox1.Location = new Point(248, 3);
                }


                uiLabel2.Location = new Point(404, 6);
                uiComboBox2.Location = new Point(445, 3);
                uiButton1.Location = new Point(622, 3);
                uiLabel3.Location = new Point(107, 88);
                uiLabel5.Location = new Point(25, 8);
                uiLabel1.Location = new Point(45, 5);
                uiFlowLayoutPanel1.Location = new Point(4, 35);
                uiFlowLayoutPanel1.Size = new System.Drawing.Size(873, 155);
                uiSwitch1.Hide();
                uiLabel4.Hide();
                FMain.fMain.Hide();
            }

        }
        /// <summary>
        /// 返回ai自动翻译
        /// </summary>
        public static void FanHui(UIButton uiButton1, UIButton uiButton2, UIFlowLayoutPanel uiFlowLayoutPanel1, UIComboBox uiComboBox1, UIComboBox uiComboBox2,
            Sunny.UI.UILabel uiLabel1, Sunny.UI.UILabel uiLabel2, Sunny.UI.UILabel uiLabel3, Sunny.UI.UILabel uiLabel4, Sunny.UI.UILabel uiLabel5, Sunny.UI.UISwitch uiSwitch1, Sunny.UI.UIImageButton uiImageButton3, Sunny.UI.UIImageButton uiImageButton1)
        {
            // The pages' layouts are at the normal size in both main forms, so both return to the same positions.
            if (GetScreedSize.GetSize() == true) FMain4k.fMain.Show(); else FMain.fMain.Show();
            // Both image buttons are hidden and moved back; the switch is shown again with Active
            // set to false.
            uiImageButton1.Hide();
            uiImageButton1.Location = new Point(202, 17);
            uiImageButton3.Hide();
            uiImageButton3.Location = new Point(709, 14);
            uiComboBox1.Location = new Point(248, 15);
            uiLabel2.Location = new Point(404, 20);
            uiComboBox2.Location = new Point(445, 15);
            uiButton1.Location = new Point(622, 14);
            uiLabel3.Location = new Point(107, 305);
            uiLabel5.Location = new Point(25, 21);
            uiLabel1.Location = new Point(45, 19);
            uiFlowLayoutPanel1.Location = new Point(4, 47);
            uiFlowLayoutPanel1.Size = new Size(873, 567);
            uiSwitch1.Show();
            uiSwitch1.Active = false;
            uiLabel4.Show();
        }

        /// <summary>
        /// 打开设置窗口
        /// </summary>
        public static void ShowFSetting()
        {
            // Both branches open the same settings form as a modal dialog.
            if (GetScreedSize.GetSize() == true)
            {
                FStting4K fStting = new FStting4K();
                fStting.ShowDialog();
            }
            else
            {
                FStting4K fStting = new FStting4K();
                fStting.ShowDialog();
            }

        }
        /// <summary>
        /// 监听点击lbl事件
        /// </summary> 
        private static void lbl1_Click(object sender, EventArgs e)
        {
            // The cast throws if sender is not a UILabel. uiRichTextBox2 must already have been
            // set by the AI overload of StartFy.
            var label = (UILabel)sender;
            if (label != null)
            {
                uiRichTextBox2.Text = label.Text;
            }
        }
        /// <summary>
        /// 监听鼠标进入事件
        /// </summary> 
        private static void lbl1_MouseEnter(object sender, EventArgs e)
        {
            // Hover sets the preset colour 164,252,162, and leaving sets 246,246,246, whatever
            // colour the settings chose.
            var label = (UILabel)sender;
            if (label != null)
            {
                label.ForeColor = Color.FromArgb(164, 252, 162);
            }

        }
        private static void lbl1_MouseLeave(object sender, EventArgs e)
        {
            var label = (UILabel)sender;
            if (label != null)
            {
                label.ForeColor = Color.FromArgb(246, 246, 246 );
            }
        }

        /// <summary>
        /// Third label added under each pair for every model except 5.
        /// </summary>
        static UILabel lbl3;
        /// <summary>
        /// lbl4 and lbl5 form the line that AddUiRichTextBox adds to uiFlowLayoutPanel2;
        /// Ai_Panel_SizeChanged checks lbl4 to tell whether that panel has content.
        /// </summary>
        static UILabel lbl4;
        static UILabel lbl5;
        /// <summary>
        /// Adds a line to the AI panel, uiFlowLayoutPanel2, with textstr in lbl4 and an empty lbl5
        /// below it.
        /// </summary>
        public static void AddUiRichTextBox( string textstr)
        {
            try
            {
                // When the existing lbl4 is empty, the method returns at once without writing
                // textstr.
                if (lbl4 != null && lbl4.Text.Equals("")) return;
                lbl4 = new Sunny.UI.UILabel();
                lbl5 = new Sunny.UI.UILabel();
                lbl4.AutoSize = true;
                lbl5.AutoSize = true;
                lbl4.Tag = "1";
                lbl5.Tag = "1";
                lbl4.MaximumSize = lbl4.MinimumSize = new Size(uiFlowLayoutPanel2.Width - 32, 0);
                lbl5.MaximumSize = lbl5.MinimumSize = new Size(uiFlowLayoutPanel2.Width - 32, 0);
                lbl4.Dock = DockStyle.Top;
                lbl5.Dock = DockStyle.Top;
                // lbl4 uses 18 pt when GetSize is true and 15 pt otherwise; lbl5 always uses 20
                // pt. Both are coloured 246,246,246.
                if (GetScreedSize.GetSize() == true)
                {
                    lbl4.Font = new Font("微软雅黑", 18);
                }
                else
                {
                    lbl4.Font = new Font("微软雅黑", 15);
                }
                
                lbl4.ForeColor = Color.FromArgb(246, 246, 246);

                //译文
                lbl5.Font = new Font("微软雅黑", 20);
                lbl5.ForeColor = Color.FromArgb(246, 246, 246 );

                lbl4.Text = lbl5.Text = "";
                if (GetScreedSize.GetScreen() == 1.0f)
                {
                    lbl4.SetDPIScale();
                    lbl5.SetDPIScale();
                }
                if (uiFlowLayoutPanel2.Panel.InvokeRequired)
                {
                    uiFlowLayoutPanel2.Panel.Invoke(new MethodInvoker(() =>
                    {
                        uiFlowLayoutPanel2.Panel.Controls.Add(lbl4);
                        uiFlowLayoutPanel2.Panel.Controls.Add(lbl5);

                    }));
                }
                else
                {
                    uiFlowLayoutPanel2.Panel.Controls.Add(lbl4);
                    uiFlowLayoutPanel2.Panel.Controls.Add(lbl5);

                }
                uiFlowLayoutPanel2.Panel.ScrollControlIntoView(lbl5);
                lbl4.DoubleBuffered(true);
                lbl5.DoubleBuffered(true);
                uiFlowLayoutPanel2.Panel.DoubleBuffered(true);
                //上面翻译label事件
                lbl4.Click += lbl1_Click;
                // Only lbl4 gets the click and hover handlers, so clicking it copies its text into
                // uiRichTextBox2.
                lbl4.MouseEnter += lbl1_MouseEnter;
                lbl4.MouseLeave += lbl1_MouseLeave;
                //AI翻译
                var labels2 = uiFlowLayoutPanel2.GetControls<Label>(true);
                // Uses the same trimming rule as AddLabel: from 30 labels on, the first count % 10
                // are removed and disposed.
                if (labels2.Count() >= 30)
                {
                    int width2 = labels2.Count() % 10;
                    foreach (Label label in uiFlowLayoutPanel2.GetControls<Label>(true).Take(width2).ToList())
                    {
                        uiFlowLayoutPanel2.Controls.Remove(label);
                        label.Dispose();
                    }
                }
                // The text is written through Invoke on lbl4's thread, and only when textstr is
                // not empty.
                lbl4.Invoke(new Action(() =>
                {
                    if (!string.IsNullOrEmpty(textstr))
                    {
                        lbl4.Text = textstr;
                    }
                }));

            }
            catch (Exception ex)
            {
                Log4net.WriteLog("AddText:" + ex.Message);
            }
        }

    }
}
