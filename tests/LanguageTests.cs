/*
 * Each test signs in a fresh account through ServerFixture and opens FMain or FMain4k, whichever
 * GetScreedSize.GetSize() chooses. It acts through the same controls and private menu handlers a
 * user reaches, calling the handlers by reflection. The constructor and Dispose both put the
 * language back to zh. Dispose also restores the thread cultures captured at construction and
 * clears the default ones, so no test inherits another's choice. The last test scans the source
 * tree with regular expressions instead of running the code.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using cylanex.Service;
using cylanex.Untils;
using MultiLangDll;
using NAudio.Wave;
using Sunny.UI;
using Xunit;

namespace cylanex.Tests
{
    // The interface language: the settings page's language box switches the open main window in place, the choice is
    // kept for the next start, and every text the code passes to Mu has an entry in each table.
    [Collection("server")]
    public class LanguageTests : IDisposable
    {
        readonly ServerFixture server;
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;

        public LanguageTests(ServerFixture server)
        {
            this.server = server;
            QtLang.SetShowLang("zh"); // as Program.Main's ReadLangShow starts it by default
        }

        public void Dispose()
        {
            QtLang.SetShowLang("zh");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = null;
        }

        // The main window of this screen, signed in and showing its first page (the settings page).
        UIForm Open(string account)
        {
            server.Register(account, "pass-l");
            new LgoinService().Login(account, "pass-l");
            UIForm main = GetScreedSize.GetSize() ? (UIForm)new FMain4k() : new FMain();
            main.Show();
            // Pumps events for 1.5 seconds so the window finishes loading its pages before the
            // test touches them.
            for (DateTime end = DateTime.Now.AddMilliseconds(1500); DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();
            return main;
        }

        // Chooses a language in the settings page's box, as the user does.
        static void Pick(UIForm main, string lang)
        {
            UIComboBox box = ((Setup114K)main.GetPage(11)).LanguageCBo3;
            // The item texts carry the code in parentheses, as in 繁體中文 (zh-Hant), so the code is
            // matched together with its brackets.
            box.SelectedIndex = box.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains("(" + lang + ")"));
        }

        static string Text(Control c, string name) => c.Controls.Find(name, true)[0].Text;

        /// <summary>
        /// Invokes the private click handler with the named button as sender, as a click on that
        /// menu entry would.
        /// </summary>
        static void Menu(Form f, string method, string button) =>
            f.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f.Controls.Find(button, true)[0], EventArgs.Empty });

        [Fact]
        public void EnglishRelabelsTheMainWindowItsMenusAndPagesAndALiveTranslationStillStartsAndStops()
        {
            string wav = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sound-input.wav"); // App.config's SoundInputWav
            // 16000 samples of 16-bit mono silence, which is one second at 16 kHz in 32000 bytes.
            using (var w = new WaveFileWriter(wav, new WaveFormat(16000, 16, 1))) w.Write(new byte[32000], 0, 32000);
            UIForm main = Open("13900130001");
            Pick(main, "en");
            Assert.Equal("Live Translation", Text(main, "A1"));
            Assert.Equal("      General Settings", Text(main, "B1"));
            Assert.Equal("Language", Text(main.GetPage(11), "uiLabel8"));

            new WebClient().DownloadString(qjbl.Https + "test/points?account=13900130001&points=20");
            Menu(main, "BtnB_Click", "B2");
            var start = ((GJFY124K)main.GetPage(12)).uiButton1;
            Assert.Equal("Start", start.Text);
            start.PerformClick();
            Assert.Equal("Stop", start.Text);
            Menu(main, "BtnA_Click", "A2"); // refused while a translation runs
            Assert.Contains(Application.OpenForms.Cast<Form>(), w => w.Text == "Translation in progress, please stop it first!");
            start.PerformClick();
            Assert.Equal("Start", start.Text);
            main.Dispose();
            File.Delete(wav);
        }

        [Fact]
        public void EnglishPackagePageFillsAllFourGroupsWithTheNamesInTwoLines()
        {
            server.Register("13900130003", "pass-l");
            new LgoinService().Login("13900130003", "pass-l");
            QtLang.SetShowLang("en"); // the language header of the page's request
            using (var host = new Form())
            {
                var page = new TaoCanCZ43();
                host.Controls.Add(page);
                host.Show();
                page.Show();
                var buttons = page.Controls.Find("uiPanel1", true)[0].Controls.OfType<UIButton>().ToList();
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, buttons.Select(b => b.TabIndex)); // the setmealIds of the four groups
                Assert.Equal("Standard\n 5 Hours\n 30 days", buttons[3].Text);
                Assert.Equal("    Standard\n     Quarterly\n90 days", buttons[9].Text);
                Assert.Equal("Standard Hours", Text(page, "uiLabel5"));
            }
        }

        [Fact]
        public void TheChosenLanguageIsKeptForTheNextStart()
        {
            QtLang.SetShowLang("en");
            Assert.Equal("en:      History", Start());
            QtLang.SetShowLang("zh-Hant");
            Assert.Equal("zh-Hant:      歷史記錄", Start());
        }

        // A new start's QtLang.ReadLangShow (in a fresh AppDomain): the language it reads and a menu label it shows.
        static string Start()
        {
            // A new AppDomain starts with fresh statics, so ReadLangShow has to read the stored
            // choice instead of seeing the one set here. The domain reuses this one's setup so it
            // has the same base directory and configuration.
            AppDomain d = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
            // DoCallBack runs the static method inside the new domain, and the result comes back
            // through SetData and GetData because statics are per domain.
            try { d.DoCallBack(ReadLangShow); return (string)d.GetData("shown"); }
            finally { AppDomain.Unload(d); }
        }

        static void ReadLangShow()
        {
            QtLang.ReadLangShow();
            AppDomain.CurrentDomain.SetData("shown", QtLang.SysReadLang() + ":" + "      历史记录".Mu());
        }

        [Fact]
        public void TraditionalChineseAndBackToSimplified()
        {
            UIForm main = Open("13900130002");
            UIComboBox box = ((Setup114K)main.GetPage(11)).LanguageCBo3;
            Pick(main, "zh-Hant");
            Assert.Equal("同聲傳譯", Text(main, "A1"));
            Assert.Equal("      通用設置", Text(main, "B1"));
            Assert.Equal("繁體中文 (zh-Hant) Chinese (Traditional)", box.Text);
            Pick(main, "zh");
            Assert.Equal("同声传译", Text(main, "A1"));
            Assert.Equal("      通用设置", Text(main, "B1"));
            Assert.Equal("简体中文 (zh) Chinese (Simplified)", box.Text);
            main.Dispose();
        }

        [Fact]
        public void EveryMuTextInTheSourceHasAnEntryInEachTable()
        {
            // String literals (and comments, which are skipped) in order; a literal is a key when Mu or QtLang.F takes it:
            // "x".Mu(), ("x").Mu(), (c ? "x" : "y").Mu(), Mu("x"), QtLang.F("x").
            var token = new Regex(@"//[^\n]*|/\*.*?\*/|@""(?:[^""]|"""")*""|'(?:\\.|[^'\\])+'|""((?:\\.|[^""\\\n])*)""", RegexOptions.Singleline);
            // Anchored right after a literal: optional spaces, then either the ternary's : "y") or
            // an optional ), then .Mu(). For (c ? "x" : "y").Mu(), "x" matches through the first
            // branch and "y" through the ) branch.
            var after = new Regex(@"\G\s*(?::\s*""(?:\\.|[^""\\\n])*""\s*\)|\)?)\s*\.Mu\(\)");
            // Tried on at most the 40 characters before the literal, which must end in Mu( or
            // QtLang.F( followed only by spaces.
            var before = new Regex(@"(?:\bMu|QtLang\.F)\(\s*$");
            // The source tree sits four directories above the test binaries.
            string src = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src"));
            // Files under obj and bin are left out. Regex.Unescape turns escapes such as \n into
            // the characters the running code passes, and Distinct drops repeated keys.
            var keys = (from file in Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories)
                        where !file.Contains("/obj/") && !file.Contains("/bin/")
                        let text = File.ReadAllText(file)
                        from Match m in token.Matches(text)
                        where m.Groups[1].Success && (after.IsMatch(text, m.Index + m.Length) || before.IsMatch(text.Substring(Math.Max(0, m.Index - 40), Math.Min(40, m.Index))))
                        select Regex.Unescape(m.Groups[1].Value)).Distinct().ToList();
            // Two known keys guard the scan itself, because if the patterns found nothing, the
            // Except check below would pass anyway.
            Assert.Contains("      通用设置", keys);
            Assert.Contains("二维码已过期，点击二维码刷新", keys);
            foreach (string lang in new[] { "en", "zh-Hant" })
            {
                // Each table line is key=value. The key is cut at the first '=' and its written \n
                // turned into a line break, so it compares with the unescaped source keys.
                var table = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang", lang + ".txt"))
                    .Select(l => l.Substring(0, l.IndexOf('=')).Replace("\\n", "\n")).ToList();
                Assert.Empty(keys.Except(table));
            }
        }
    }
}
