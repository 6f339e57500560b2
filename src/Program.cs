/*
 * Starts the desktop client and holds its shared settings. Main loads the UI language, sets the
 * service base addresses and the channel code, and then either brings an already running copy to
 * the front or starts the main window. Program-wide state lives in the static fields of qjbl,
 * which Main fills before any form runs. ParamManage supplies capture and language defaults tied
 * to an ini file beside the program. AddLangSelect fills a combo box or menu with entries built
 * from culture codes and raises ChangedLang with the code the user picks; Update relies on state
 * stored by an earlier combo-box AddLangShow call.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using System.Diagnostics;
using cylanex.EncryptHelper;
using MultiLangDll;
using Sunny.UI;
using cylanex.Untils;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
using System.Security.Cryptography;


namespace cylanex
{
    static class Program
    {
        /// <summary>
        /// Passed to ShowWindowAsync so the other instance's window is shown and activated, and
        /// restored if it was minimized.
        /// </summary>
        const int SW_SHOWNORMAL = 1;

        //如果函数执行成功，返回值不为0。  
        //如果函数执行失败，返回值为0。要得到更多错误信息，请调用GetLastError函数。  

        [DllImport("User32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);//该函数设置由不同线程产生的窗口的显示状态  

        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);//该函数将创建指定窗口的线程设置到前台，并且激活该窗口。键盘输入转向该窗口，并为用户改各种可视的记号。系统给创建前台窗口的线程分配的权限稍高于其他线程。  

        /// <summary>
        /// 设置进程的DPI Awareness
        /// https://docs.microsoft.com/en-us/windows/desktop/api/shellscalingapi/ne-shellscalingapi-process_dpi_awareness
        /// https://docs.microsoft.com/en-us/windows/desktop/api/shellscalingapi/nf-shellscalingapi-setprocessdpiawareness
        /// 
        /// 定义进程DPI意识级别的枚举(PROCESS_DPI_AWARENESS)。每个进程都能请求特定的意识级别。该参数作用于调用GetDpiForWindow()返回值，： （枚举定义）
        /// DPI_Unaware 0 不知道自己的DPI，系统会自动缩放，再返回给你，win7 默认。
        /// System_DPI_Aware 1 知道DPI,会返回基础的DPI，应用关联的显示器主要，系统会进行缩放。
        /// Per_Monitor_DPI_Aware    2 知道DPI并根据当前进行缩放，也知道DPI变化，系统不会进行缩放。
        /// </summary>
        [DllImport("Shcore.dll")]
        private static extern int SetProcessDpiAwareness(uint awareness);

        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            {
                // Runs first, so the interface language is loaded before any form or language menu
                // is built.
                QtLang.ReadLangShow();
                // A foreground thread that fills qjbl.key and qjbl.key_iv from DecryptKey(1) and
                // DecryptKey(2). Main does not wait for it, so code that reads key or key_iv must
                // not assume they are already set.
                Thread thread1 = new Thread(() =>
                {
                    {
                        qjbl.key = SymmetryEncrypt.DecryptKey(1);
                        qjbl.key_iv = SymmetryEncrypt.DecryptKey(2);
                        Thread.Sleep(1000);
                    }
                });
                // Started before the single-instance check, so it also runs when this copy only
                // activates another instance and exits.
                thread1.Start();

                //测试
                if (qjbl.isDevType == 1)
                {
                    qjbl.Https = "https://dev.translate.example/dev/";
                    qjbl.HttpsPay = "https://pay.translate.example";
                }
                else
                {
                    qjbl.Https = "https://translate.example/";
                    qjbl.HttpsPay = "https://pay.translate.example";
                }
                // App.config's ApiBaseUrl / PayBaseUrl, when set, point the client at another backend and payment service.
                qjbl.Https = System.Configuration.ConfigurationManager.AppSettings["ApiBaseUrl"] is string api && api != "" ? api : qjbl.Https;
                // A missing key yields null, which fails the is string test, and an empty value
                // fails the != "" test. In both cases the address chosen from isDevType above is
                // kept.
                qjbl.HttpsPay = System.Configuration.ConfigurationManager.AppSettings["PayBaseUrl"] is string pay && pay != "" ? pay : qjbl.HttpsPay;

                // Maps the numeric channel to its short code, for example the default 1 gives
                // "gw". Any value outside 1 to 8 leaves userChannel at its initial "".
                if (qjbl.userChannelType == 1)
                {
                    qjbl.userChannel = "gw";
                }
                else if (qjbl.userChannelType == 2)
                {
                    qjbl.userChannel = "wr";
                }
                else if (qjbl.userChannelType == 3)
                {
                    qjbl.userChannel = "lx";
                }
                else if (qjbl.userChannelType == 4)
                {
                    qjbl.userChannel = "jsdb";
                }
                else if (qjbl.userChannelType == 5)
                {
                    qjbl.userChannel = "txgj";
                }
                else if (qjbl.userChannelType == 6)
                {
                    qjbl.userChannel = "360";
                }
                else if (qjbl.userChannelType == 7)
                {
                    qjbl.userChannel = "tj";
                }
                else if (qjbl.userChannelType == 8)
                {
                    qjbl.userChannel = "2345";
                }





                // When another copy is found, this process only activates that copy's window, and
                // Main returns without running a form, which ends this process.
                Process instance = RunningInstance();
                if (instance != null)//本程序已运行
                {
                    HandleRunningInstance(instance);
                }
                else
                {
                    // Both calls must come before the first window is created;
                    // SetCompatibleTextRenderingDefault throws if a window already exists.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Set before FMain4k or FMain is constructed, so the chosen form is built with
                    // Sunny.UI DPI scaling turned on.
                    UIStyles.DPIScale = true;

                    // GetScreedSize.GetSize() alone decides the form: true runs FMain4k and false
                    // runs FMain, whatever the value of dl.
                    if (GetScreedSize.GetSize())
                    {
                        try
                        {
                            ////20240517 暂时没版本之分
                            if (qjbl.dl == 0)
                            {
                                Application.Run(new FMain4k());
                            }
                            else
                            {
                                Application.Run(new FMain4k());
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception that escapes the message loop is logged with its
                            // message only, and Main then returns, which ends the program.
                            Log4net.WriteLog("主窗体报错！" + ex.Message);
                            return;
                        }
                    }
                    else
                    {
                        try
                        {
                            //20240517 暂时没版本之分
                            if (qjbl.dl == 0)
                            {
                                Application.Run(new FMain());
                            }
                            else
                            {
                                Application.Run(new FMain());
                            }
                        }
                        catch (Exception ex)
                        {
                            Log4net.WriteLog("主窗体报错！" + ex.Message);
                            return;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 当前实例
        /// </summary>
        /// <returns></returns>
        public static Process RunningInstance()
        {
            // Other copies are matched by process name only, so a renamed executable is not seen
            // as the same program. Mono lists other copies under its runtime's name, with the program in the command line.
            Process current = Process.GetCurrentProcess();//获取当前进程  

            //遍历正在有相同名字运行的例程  
            foreach (Process process in Process.GetProcessesByName(current.ProcessName).Concat(Process.GetProcessesByName("mono-sgen")))
            {
                //忽略现有的过程  
                if (process.Id != current.Id && (process.ProcessName == current.ProcessName || File.ReadAllText("/proc/" + process.Id + "/cmdline").Contains(current.ProcessName + ".exe")))
                {
                    //返回另一个实例的进程  
                    return process;
                }
            }
            return null;//没有其他进程  
        }

        /// <summary>
        /// 处理器运行实例
        /// </summary>
        /// <param name="instance">实例</param>
        private static void HandleRunningInstance(Process instance)
        {
            // ShowWindowAsync posts the show request to the window's own thread and does not wait
            // for it. Then SetForegroundWindow gives that window keyboard focus.
            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);//显示，可以注释掉  
            SetForegroundWindow(instance.MainWindowHandle);//取得焦点  
        }

        /// <summary>
        /// Asks for per-monitor awareness (value 2). The import returns the HRESULT as an int, so a
        /// refusal by the system is not an exception; only failures such as a missing Shcore.dll or
        /// entry point reach the catch.
        /// </summary>
        private static void SetPerMonitorDpiAwareness()
        {
            try
            {
                /*
                * DPI_Unaware 0 Declares that the calling process is not DPI aware.
                * System_DPI_Aware 1 Declares that the calling process is system DPI aware.
                * Per_Monitor_DPI_Aware 2 Declares that the calling process is per-monitor DPI aware.
                */
                SetProcessDpiAwareness(2);
            }
            catch (Exception ex)
            {
                // Shows the loading error to the user and then continues, so the process keeps its
                // default DPI behaviour.
                MessageBox.Show("无法设置DpiAwareness： " + ex.Message);
            }
        }

        /// <summary>
        /// An AssemblyResolve handler for satellite resource assemblies. It loads them from a
        /// culture-named folder next to the executable and returns null for every other request, so
        /// the runtime's normal failure applies.
        /// </summary>
        static Assembly SGHMultiLangGen_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                AssemblyName assemblyName = new AssemblyName(args.Name);
                // Only names that carry a culture are looked up here.
                if (assemblyName.CultureInfo == null)
                {
                    return null;
                }
                string szCultureName = assemblyName.CultureInfo.Name;
                // Compares both sides in lower case, so the .resources suffix matches whatever its
                // case.
                if (assemblyName.Name.ToLower().EndsWith(".resources".ToLower()))
                {
                    string szRootDir = System.IO.Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                    // For example, Foo.resources with culture fr-FR resolves to <exe
                    // folder>\fr-FR\Foo.resources.dll.
                    string szDestDLL = szRootDir + "\\" + szCultureName + "\\" + assemblyName.Name + ".dll";
                    if (System.IO.File.Exists(szDestDLL))
                    {
                        // Loads from a byte array, so the file on disk is not kept open by the
                        // loaded assembly.
                        return Assembly.Load(System.IO.File.ReadAllBytes(szDestDLL));
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // A malformed name or an unreadable file also ends in null rather than an
                // exception from the resolver.
                return null;
            }
        }
    }

    /// <summary>
    /// All members are static, so no instance of this struct carries state; it serves as the
    /// program-wide settings store. The initializers run once before the first field access. token
    /// and language therefore copy Settings.Default at that moment, and later changes to Settings
    /// do not reach these fields unless they are assigned again.
    /// </summary>
    public struct qjbl
    {
        /// <summary>
        /// 渠道号
        /// </summary>
        public static int userChannelType = 1;

        /// <summary>
        /// 渠道
        /// </summary>
        public static string userChannel = "";
        /// <summary>
        /// 当日离线-字符
        /// <summary/>
        public static long currentCount = 0;

        /// <summary>
        /// 环境  1测试 2正式
        /// </summary>
        public static int isDevType = 2;
        /// <summary>
        /// 判断支付在用的支付渠道
        /// </summary>
        public static bool IsZFB = true;
        //返回码用来重新计时
        public static int second = 60;
        /// <summary>
        /// token
        /// </summary>
        public static string token = Settings.Default.token;
        /// <summary>
        /// 谷歌
        /// </summary>
        public static string s2;

        /// <summary>
        /// 登录状态 0未登录 1已登录
        /// </summary>
        public static int dl = 0;

        /// <summary>
        /// 是否需要验证验证码 1：不验证  2：验证
        /// </summary>
        public static int isyzmdl;

        /// <summary>
        /// 头像
        /// </summary>
        public static string headImg = null;

        /// <summary>
        /// 地区 86-China 1-USA
        /// </summary>
        public static string regionCode = null;
        /// <summary>
        /// base64图片
        /// </summary>
        public static string ImgBase64 = null;

        /// <summary>
        /// 字典类型 demo1 谷歌翻译字典  demo2精准字典
        /// </summary>
        public static int dkdl;
        /// <summary>
        /// 1谷歌OCR 演示字典类型    2有道翻译字典  3百度翻译字典
        /// </summary>
        public static int szdl;

        /// <summary>
        /// 测试后台音频key
        /// </summary>
        public static string key;
        /// <summary>
        /// Together with key, this is filled by the startup thread in Main and is null until that
        /// thread has run.
        /// </summary>
        public static string key_iv;

        /// <summary>
        /// 保持连接SIN
        /// </summary>
        public static string keepupSin = null;
        /// <summary>
        /// 保持连接KEY
        /// </summary>
        public static string keepupKey = null;


        /// <summary>
        /// 当前版本
        /// </summary>
        public static string appCurVer = "1.3.0";
        /// <summary>
        /// 服务器上版本
        /// </summary>
        public static string appVer = "1.3.0";
        /// <summary>
        /// 更新说明
        /// </summary>
        public static string verExplain = "";
        /// <summary>
        /// 升级类型 0=不升级 1升级
        /// </summary>
        public static string updateType = "1";
        /// <summary>
        /// 下载地址
        /// </summary>
        public static string updateVerUrl = "";
        /// <summary>
        /// ip
        /// </summary>
        public static string ipAddr = "127.0.0.1";
        /// <summary>
        /// 机构
        /// </summary>
        public static string jgId = "win";
        /// <summary>
        /// mac
        /// </summary>
        public static string macId = MacAddressHelper.GetMacByWmi();
        /// <summary>
        /// 当前语言
        /// </summary>
        public static string language = Settings.Default.Language;
        /// <summary>
        /// 设备型号
        /// </summary>
        public static string osModel = "win";
        /// <summary>
        /// 系统平台
        /// </summary>
        public static int osType = 3;
        /// <summary>
        /// Windwos Widos10
        /// Windows11 Widos11
        /// </summary>
        public static string osVer = MacAddressHelper.GetWindwosVersion;
        /// <summary>
        /// 可接口
        /// </summary>
        public static string audiotype = "1";
        /// <summary>
        /// 视频传type
        /// </summary>
        public static string audiotypes = "2";
        /// <summary>
        /// 字幕模式
        /// </summary>
        public static string ai_zimutype = "1";
        /// <summary>
        /// 翻译对象
        /// </summary>
        public static string fydx = "1";
        /// <summary>
        /// 翻译引擎
        /// </summary>
        public static string fyys = "1";

        /// <summary>
        /// 翻译引擎
        /// </summary>
        public static string yiwen_fyys = "3";
        /// <summary>
        /// 当前语言类型  中文     英文     日文   韩文   法文   
        /// </summary>
        public static int langType = 1;
        /// <summary>
        /// 对应产品     科技中英文字典      谷歌机器翻译    语音翻译     中英科技字典会员      通用文档翻译   语音文档翻译 图片翻译 全能会员（7种）   视频翻译    视频翻译（无字幕） 
        /// </summary>
        public static int modelType = 11;
        /// <summary>
        /// 注册类型  美国手机  日本手机   中国手机   邮箱 
        /// </summary>
        public static int regType = 1;

        /// <summary>
        /// 余额字符串
        /// </summary>
        public static string balanceStr = "0.00点".Mu();
        /// <summary>
        /// 账号
        /// </summary>
        public static string accountName = "";
        /// <summary>
        /// 账号 --如果未登录则为从键盘取的ip地址，如果登录了是手机号 20240522 改版后客户端局用不到，但后续可能会用，保留字段
        /// </summary>
        public static string accountNum = "";
        /// <summary>
        /// 学霸卡号--如果未登录则为从键盘取的ip地址，如果登录了是学霸卡号 20240522 改版后客户端局用不到，但后续可能会用，保留字段
        /// </summary>
        public static string xueBaCardNum = "";


        /// <summary>
        /// 自定义字幕内容
        /// </summary>
        public static string zimutext = "";

        /// <summary>
        /// 窗口打开时的路径 ，没用到
        /// </summary>
        public static string zimupath = "";

        /// <summary>
        /// 字幕文件Path存放地址
        /// </summary>
        public static string zimulistpath = "";

        /// <summary>
        /// 域名访问  
        /// </summary>
        public static string Https = "";
        /// <summary>
        /// Both addresses are empty until Main assigns them from isDevType, and App.config may then
        /// replace them. Code that runs before Main reaches that point sees "".
        /// </summary>
        public static string HttpsPay = "";

        /// <summary>
        /// 语音识别模式
        /// </summary>
        public static int vadMdn = 1;

        /// <summary>
        /// 对话翻译自定义字典
        /// </summary>
        public static string pd = "edu";

        /// <summary>
        /// 当前原始语言Code
        /// </summary>
        public static string from = "en-US";
        /// <summary>
        /// 当前原始语言文本解密
        /// </summary>
        public static string fromname = "英语(美国)".Mu();

        /// <summary>
        /// 当前翻译语言Code
        /// </summary>
        public static string to = "zh-Hans";

        /// <summary>
        /// 当前翻译语言文本解密
        /// </summary>
        public static string toname = "中文".Mu();

        /// <summary>
        /// 文档翻译接口地址
        /// </summary>
        public static string txtTranslateUrl = "";

        /// <summary>
        /// 文档翻译接口验证
        /// </summary>
        public static string txtTranslateAuth = "";

        /// <summary>
        /// 操作来源   现在这个值全需要传微软那边需要的值进去
        /// </summary>
        public static string fromClorox = "1";


        /// <summary>
        /// 用户协议为1
        /// </summary>
        public static string YongHuUrl = "1";


        /// <summary>
        /// 隐私政策为2
        /// </summary>
        public static string YingSiUrl = "2";

        /// <summary>
        /// 用户协议和隐私政策
        /// </summary>
        public static string XieYiType = "";
 /// <summary>
        /// 是否显示文档翻译
        /// </summary>
        public static int isShowDocumentTranslate = 2;

        /// <summary>
        /// 是否显示语音转文字
        /// </summary>
        public static int isShowvoiceTranslate = 2;

        /// <summary>
        /// 翻译引擎静态序列号和key
        /// </summary>
        public static string microsoftAccessKey = "";
        public static string microsoftAppId = "";
        public static string authToken = "";

    }

    /// <summary>
    /// 设置参数管理类
    /// </summary>
    public class ParamManage
    {
        /// <summary>
        /// ParamPath is FileName in the program's folder.
        /// </summary>
        private static string FileName = "itour.ini";
        /// <summary>
        /// Computed once when the type is first used. It points at the application base folder, not
        /// at the current working directory.
        /// </summary>
        private static string ParamPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
        private static string section = "Param";
        public static string DefaultFrom = "en-US";
        public static string DefaultTo = "zh-CN";
       
        /// <summary>
        /// 获取参数
        /// </summary>
        public ParamModel GetParamModel()
        {
            // A missing file is created empty, and the defaults below are returned. An existing
            // file yields a ParamModel whose properties keep their own initial values.
            if (!System.IO.File.Exists(ParamPath))
            {
                // Close releases the handle at once, so later opens of the same file do not hit a
                // sharing conflict.
                System.IO.File.Create(ParamPath).Close();
                Task.Run(() =>
                {
                    Thread.Sleep(2000);
                });
                // The defaults select loopback capture and set every language pair to DefaultFrom
                // to DefaultTo, for example en-US to zh-CN. Both device selections are set to
                // "default".
                return new ParamModel
                {
                    CaptureMode = Global.CaptureMode.LoopbackCapture,
                    LastFromCode = DefaultFrom,
                    LastToCode = DefaultTo,
                    SelectCaptureIndex = "default",
                    SelectLookBackIndex = "default",
                    IsSynchVoicePlay = false,
                    LastAudioFromCode = DefaultFrom,
                    LastAudioToCode = DefaultTo,
                    LastDYSZCode = DefaultFrom,
                };
            }
            // Apart from the two device selections, which start as "default", the strings here
            // stay null and the numbers and flags stay 0 or false.
            ParamModel model = new ParamModel();

            return model;
        }

        /// <summary>
        /// 更新参数
        /// </summary>
        public void UpdateParam(ParamModel paramModel)
        {
            if (!System.IO.File.Exists(ParamPath))
            {
                // Only ensures the file exists; paramModel is not read here.
                System.IO.File.Create(ParamPath).Close();
            }
        }
    }
    /// <summary>
    /// 参数Model
    /// </summary>
    public class ParamModel
    {
        public Global.CaptureMode CaptureMode { get; set; }
        public int RowNumber { get; set; }
        public bool FixedShow { get; set; }
        public int BackColor { get; set; }
        public int OriginalColor1 { get; set; }
        public int TransiationColor1 { get; set; }
        public int OriginalColor2 { get; set; }
        public int TransiationColor2 { get; set; }
        /// <summary>
        /// Initialized so that a model built with new already names the default device for both
        /// capture and loopback.
        /// </summary>
        public string SelectCaptureIndex { get; set; } = "default";
        public string SelectLookBackIndex { get; set; } = "default";
        public string LastFromCode { get; set; }
        public string LastToCode { get; set; }
        public bool IsSynchVoicePlay { get; set; }
        public string LastAudioFromCode { get; set; }
        public string LastAudioToCode { get; set; }
        public string LastDYSZCode { get; set; }
    }

    /// <summary>
    /// Builds language pickers from culture codes and reports the chosen code through ChangedLang.
    /// Each item shows the native name, the code in parentheses and the English name, and the
    /// selection handlers recover the code from that text or from the item's Tag.
    /// </summary>
    public class AddLangSelect
    {
        /// <summary>
        /// These three fields are stored only by the combo-box AddLangShow overload, and Update
        /// rebuilds from them.
        /// </summary>
        private StyleMode VMode;
        private UIComboBox VCom;
        private string[] vlang;
        public AddLangSelect()
        {
            System.Console.WriteLine();
        }
        /// <summary>
        /// Raised with the selected language code. The combo-box path passes "" when no code can be
        /// recovered from the item text.
        /// </summary>
        public event ChangedLangEventHandler ChangedLang;
        public delegate void ChangedLangEventHandler(string Lang);
        /// <summary>
        /// 添加界面语义下拉菜单
        /// </summary>
        /// <param name="VControl">目标控件</param>
        /// <param name="AddLang">语义类型</param>
        /// <param name="VStyle">风格</param>
        public void AddLangShow(ref UIComboBox VControl, string[] AddLang, StyleMode VStyle = StyleMode.Style1)
        {
            try
            {
                VMode = VStyle;
                vlang = AddLang;
                VCom = VControl;
                System.Globalization.CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
                string CurrentUILanguageDescri = "";
                // zh-Hant is matched case-insensitively against the full culture name. Every other
                // culture is reduced to its two-letter code, for example fr-FR becomes "fr". If
                // QtLang does not list "zh-Hant", the next check falls back to "zh".
                if (cultureInfo.Name.ToLower() == ("zh-Hant").ToLower())
                {
                    CurrentUILanguageDescri = "zh-Hant";

                }
                else
                {
                    CurrentUILanguageDescri = cultureInfo.TwoLetterISOLanguageName;

                }
                if (QtLang.GetLangName().Contains(CurrentUILanguageDescri) == false)
                {
                    CurrentUILanguageDescri = cultureInfo.TwoLetterISOLanguageName;
                }


                int index1 = 0;
                int selectIndex = 0;
                foreach (var item in AddLang)
                {
                    try
                    {
                        // An invalid code throws and is skipped by the inner catch before index1
                        // increases, so index1 always equals the position the next added item will
                        // take.
                        System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.GetCultureInfo(item);


                        // For Style1 and the code fr, the text is "français (fr) French". Style2
                        // takes the first part from QtLang.GetShowName_NativeName for the current
                        // UI language.
                        switch (VStyle)
                        {
                            case StyleMode.Style1:
                                VControl.Items.Add(culture.NativeName + " (" + item + ") " + culture.EnglishName);
                                break;
                            case StyleMode.Style2:
                                VControl.Items.Add(QtLang.GetShowName_NativeName(CurrentUILanguageDescri, culture.EnglishName) + " (" + item + ") " + culture.EnglishName);
                                break;
                        }
                        // Remembers the position of the item whose code equals the current UI
                        // language. With no such item, the first entry stays selected.
                        if (CurrentUILanguageDescri == item)
                        {
                            selectIndex = index1;
                        }
                        index1++;
                    }
                    catch (Exception EE) { }
                }
                // The selection is set before the handler is attached, so filling the list does
                // not raise ChangedLang.
                VControl.SelectedIndex = selectIndex;
                VControl.SelectedIndexChanged += ComboBoxEdit_SelectedIndexChanged;
            }
            catch (Exception E) { }
        }


        /// <summary>
        /// Recovers the code from the selected text and raises ChangedLang with it, or with "" when
        /// none is found.
        /// </summary>
        private void ComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Takes every run of letters, hyphens or '|' that sits directly inside
                // parentheses. Text with spaces, such as "United States", does not match, while
                // "(en-US)" gives en-US.
                System.Text.RegularExpressions.MatchCollection m2 = System.Text.RegularExpressions.Regex.Matches(((UIComboBox)sender).SelectedItem.ToString(), @"(?<=\()[a-z|A-Z|-]+(?=\))", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                var v = "";
                foreach (System.Text.RegularExpressions.Match item in m2)
                {
                    // A name part in parentheses without spaces, such as (Simplified), also
                    // matches the pattern. Only a match that is one of the stored codes is
                    // accepted, and the first such match wins.
                    if (vlang.Contains(item.Value))
                    {
                        v = item.Value;
                        break;
                    }
                }
                if (ChangedLang != null)
                {
                    ChangedLang(v);
                }
            }
            catch (Exception EE)
            {

            }
        }


        public class listdata
        {
            public Image Vimage { get; set; }
            public string VTitle { get; set; } = "";
            public string VLang { get; set; } = "";
            public listdata(Image Vimage_, string VTitle_, string Vvalue)
            {
                Vimage = Vimage_;
                VTitle = VTitle_;
                VLang = Vvalue;
            }

        }

        /// <summary>
        /// Only Style2 text depends on the current UI language, so only that style is rebuilt after
        /// the language changes. It needs an earlier combo-box AddLangShow call, because that call
        /// sets VCom and vlang.
        /// </summary>
        public void Update()
        {
            if (VMode == StyleMode.Style2)
            {
                VCom.Items.Clear();
                // The handler is removed before AddLangShow attaches it again, so it runs once per
                // change, not once per rebuild.
                VCom.SelectedIndexChanged -= ComboBoxEdit_SelectedIndexChanged;
                AddLangShow(ref VCom, vlang, VMode);
            }
        }
        /// <summary>
        /// 添加界面语义下拉菜单
        /// </summary>
        /// <param name="VControl">目标控件</param>
        /// <param name="AddLang">语义类型</param>
        /// <param name="VStyle">风格</param>
        public void AddLangShow(ref ToolStripMenuItem VControl, string[] AddLang, StyleMode VStyle = StyleMode.Style1)
        {
            try
            {
                // An empty list leaves the menu's existing items untouched.
                if (AddLang.Count() <= 0)
                {
                    return;
                }
                System.Globalization.CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
                string CurrentUILanguageDescri = "";
                if (cultureInfo.Name.ToLower() == ("zh-Hant").ToLower())
                {
                    CurrentUILanguageDescri = "zh-Hant";

                }
                else
                {
                    CurrentUILanguageDescri = cultureInfo.TwoLetterISOLanguageName;

                }
                if (QtLang.GetLangName().Contains(CurrentUILanguageDescri) == false)
                {
                    CurrentUILanguageDescri = cultureInfo.TwoLetterISOLanguageName;
                }


                // The menu is rebuilt from scratch on every call. This overload does not store the
                // menu or the codes, so Update does not refresh it.
                VControl.DropDownItems.Clear();
                ToolStripMenuItem DropDownItem = null;
                foreach (var item in AddLang)
                {
                    try
                    {
                        System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.GetCultureInfo(item);
                        DropDownItem = new ToolStripMenuItem();
                        // A null image, returned when drawing fails, leaves the item without an
                        // icon.
                        DropDownItem.Image = GetImage(item);
                        switch (VStyle)
                        {
                            case StyleMode.Style1:
                                DropDownItem.Text = culture.NativeName + " (" + item + ") " + culture.EnglishName;
                                break;
                            case StyleMode.Style2:
                                DropDownItem.Text = QtLang.GetShowName_NativeName(CurrentUILanguageDescri, culture.EnglishName) + " (" + item + ") " + culture.EnglishName;
                                break;
                        }
                        // The code is kept in Tag, so the click handler can report it without
                        // parsing the text.
                        DropDownItem.Tag = item;
                        // Marks the current UI language. With no match, no item is checked.
                        if (item == CurrentUILanguageDescri)
                        {
                            DropDownItem.Checked = true;
                        }
                        // Each new item gets its own handler, and the items from earlier calls are
                        // dropped by the Clear above.
                        DropDownItem.Click += AddShowLangSelectClick;
                        VControl.DropDownItems.Add(DropDownItem);
                    }
                    catch (Exception EE)
                    {

                    }
                }
            }
            catch (Exception EE) { }
        }

        /// <summary>
        /// Raises ChangedLang with the clicked item's code. A sender that is not a
        /// ToolStripMenuItem throws on the cast, and the catch ends the call quietly.
        /// </summary>
        private void AddShowLangSelectClick(object sender, EventArgs e)
        {
            try
            {
                var VItem = (ToolStripMenuItem)sender;
                if (VItem == null)
                {
                    return;
                }
                if (ChangedLang != null)
                {
                    ChangedLang(VItem.Tag.ToString());
                }
            }
            catch (Exception EE)
            {

            }
        }
        /// <summary>
        /// Style1 builds the first part of an item's text from CultureInfo.NativeName. Style2 takes
        /// it from QtLang for the current UI language.
        /// </summary>
        public enum StyleMode
        {
            Style1 = 0,
            Style2 = 1
        }
        /// <summary>
        /// Returns a new icon for each call: the embedded base64 image with the code drawn on it in
        /// upper case, for example "fr" becomes "FR", in white 8-point Arial at (5, 2).
        /// </summary>
        private Image GetImage(string vStr)
        {
            try
            {
                byte[] bytearrayinput = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAABYAAAAOCAIAAACkU3uaAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAALDgAACw4BQL7hQQAAACpJREFUOE9jcHH3d3H3dXYjHwGNQBciFTGg8clAo0Yg0KgRCDRMjHDzBQDgyAGQQtSPSwAAAABJRU5ErkJggg==");
                // Image.FromStream needs its stream to stay open for the life of the image, so
                // this stream is not placed in a using block.
                MemoryStream inpustrm1 = new MemoryStream(bytearrayinput);
                Image image1 = Image.FromStream(inpustrm1);

                using (Graphics graphics = Graphics.FromImage(image1))
                using (Font font = new Font("Arial", 8))
                using (SolidBrush brush = new SolidBrush(Color.White))
                    graphics.DrawString(vStr.ToUpper(), font, brush, new PointF(5, 2));
                return image1;
            }
            catch (Exception ex)
            {

            }
            // Reached only when decoding or drawing throws.
            return null;
        }
    }
}
