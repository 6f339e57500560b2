/*
 * Runs the PTFY13 and YYSB15 pages, and the detached GJFY124K strip, inside a real FMain or
 * FMain4k. The constructor makes a temporary working directory where the 字幕信息 transcripts are
 * written and writes the sound input. It then signs in a random new account and applies
 * ServerFixture.LiveSettings before the main form opens. Dispose stops any translation and clears
 * the main forms' statics. Start selects the page, waits for both language boxes, credits 20
 * points and clicks start. The tests then read the transcript and compare the balance with the
 * tier's charge for the start's heartbeat, and Stop checks that the session ended.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using Xunit;

namespace cylanex.Tests
{
    // The normal tier (PTFY13) and recognition only (YYSB15) pages in the open main form, with a short WAV as the sound input.
    [Collection("server")]
    public class LivePagesTests : IDisposable
    {
        readonly string cwd = Environment.CurrentDirectory;
        readonly string dir = Path.Combine(Path.GetTempPath(), "live-" + Guid.NewGuid().ToString("N"));
        readonly string account = "137" + new Random().Next(10000000, 99999999);
        readonly UIForm main;

        public LivePagesTests(ServerFixture server)
        {
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            ServerFixture.WriteSoundInput(3);
            server.Register(account, "pass");
            new LgoinService().Login(account, "pass");
            qjbl.regionCode = "0";
            ServerFixture.LiveSettings();
            main = GetScreedSize.GetSize() ? (UIForm)new FMain4k() : new FMain();
            main.Show();
        }

        public void Dispose()
        {
            TranSlationUitils.Stop();
            main.Dispose();
            FMain.fMain = null;
            FMain4k.fMain = null;
            File.Delete(ServerFixture.SoundInput);
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }

        decimal Points(decimal points) =>
            decimal.Parse(new WebClient().DownloadString($"{qjbl.Https}test/points?account={account}&points={points}"), System.Globalization.CultureInfo.InvariantCulture);

        static void Pump(Func<bool> until, int seconds = 15)
        {
            var clock = Stopwatch.StartNew();
            while (!until() && clock.Elapsed.TotalSeconds < seconds) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // After the loop, a final check fails the test with "timed out" if the condition never
            // held.
            Assert.True(until(), "timed out");
        }

        // The transcript's first two entries: time, original line, translation line.
        Match[] Transcript()
        {
            string file = Path.Combine(dir, "字幕信息", Settings.Default.S2 + ".txt");
            // An entry is a bracketed timestamp line, then the original line, then the translation
            // line; the translation group may be empty, as on the recognition page.
            var entry = new Regex(@"^\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\]\n(.*)\n(.*)\n", RegexOptions.Multiline);
            Pump(() => File.Exists(file) && entry.Matches(File.ReadAllText(file)).Count >= 2);
            return entry.Matches(File.ReadAllText(file)).Cast<Match>().Take(2).ToArray();
        }

        // Opens the page as its menu entry does (tier and page) and starts it; answers the balance before the start.
        decimal Start(JDFY14 page, int modelType)
        {
            // modelType is set as the menu entry sets it before the page is selected, and the
            // tests see its effect in the charge: 7 costs 2 points a minute and 5 costs 0.5.
            qjbl.modelType = modelType;
            main.SelectPage(page.PageIndex);
            Pump(() => page.uiComboBox1.SelectedItem != null && page.uiComboBox2.SelectedItem != null);
            // Points(20) credits 20 and answers the balance, which is the reference for the charge
            // checked later.
            decimal before = Points(20);
            page.uiButton1.PerformClick();
            Assert.Equal("停止", page.uiButton1.Text);
            return before;
        }

        void Stop(JDFY14 page)
        {
            page.uiButton1.PerformClick();
            Assert.Equal("开始", page.uiButton1.Text);
            Assert.Equal("", qjbl.keepupKey); // the session ended on the server
        }

        /// <summary>
        /// The top bar's control positions, taken before detaching and compared after the return to
        /// check that the layout is restored.
        /// </summary>
        static Point[] Bar(JDFY14 p) => new Control[] { p.uiLabel5, p.uiLabel1, p.uiComboBox1, p.uiLabel2, p.uiComboBox2, p.uiButton1, p.uiLabel4, p.uiSwitch1 }.Select(c => c.Location).ToArray();

        [Fact]
        public void NormalTierShowsOriginalAndTranslationOnTheStripAndReturns()
        {
            var page = (PTFY13)main.GetPage(13);
            Assert.Same(page, PTFY13.pTFY13); // the main forms' running checks read the statics
            if (main is FMain) Assert.Same(main.GetPage(14), JDFY14.jDFY14);
            Point[] bar = Bar(page);
            Control tab = page.Parent;
            decimal before = Start(page, 7);
            // Turning the switch on detaches the page: it leaves its tab, becomes a top-level
            // window, and the main form hides.
            page.uiSwitch1.Active = true;
            Application.DoEvents();
            Assert.True(page.Parent == null && page.TopLevel && !main.Visible);
            Match[] entries = Transcript();
            Assert.Equal("Segment 1: 1 syllables, 0.5 s", entries[0].Groups[1].Value);
            Assert.Equal("[zh-Hans] Segment 1: 1 syllables, 0.5 s", entries[0].Groups[2].Value);
            Assert.Equal(before - 1, Points(0)); // the start's heartbeat: half a minute at 2 points
            // The return button's private handler is called directly; it puts the page back into
            // the same tab and turns the switch off.
            typeof(JDFY14).GetMethod("uiImageButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { page, EventArgs.Empty });
            Application.DoEvents();
            Assert.Same(tab, page.Parent);
            Assert.True(main.Visible && !page.uiSwitch1.Active);
            Assert.Equal(bar, Bar(page)); // the top bar as it was before detaching
            Stop(page);
        }

        [Fact]
        public void RecognitionShowsTheOriginalOnly()
        {
            var page = (YYSB15)main.GetPage(15);
            Assert.Same(page, YYSB15.yYSB15);
            decimal before = Start(page, 5);
            Assert.True(page.Visible && !page.uiComboBox2.Visible && !page.uiLabel2.Visible); // hidden, still selected: StartTran sends it
            Match[] entries = Transcript();
            Assert.Equal("Segment 1: 1 syllables, 0.5 s", entries[0].Groups[1].Value);
            // Recognition writes empty translation lines, and no caption on the page starts with
            // the [ that the server's translations carry.
            Assert.Equal("", entries[0].Groups[2].Value);
            Assert.Equal("", entries[1].Groups[2].Value);
            Assert.Equal(before - 0.25m, Points(0)); // half a minute at 0.5 points
            Assert.DoesNotContain(page.uiFlowLayoutPanel1.Panel.Controls.OfType<Label>(), l => l.Text.StartsWith("["));
            Stop(page);
        }

        // A press on the high precision strip goes to the system's move loop, which keeps the release: the strip does not
        // follow the pointer afterwards.
        [Fact]
        public void HighPrecisionStripStopsFollowingThePointerAfterTheSystemMove()
        {
            var page = (GJFY124K)main.GetPage(12);
            // The strip is detached first, so the mouse handlers act on a top-level window.
            page.uiSwitch1.Active = true;
            Application.DoEvents();
            page.Location = new Point(100, 100);
            // A press at (3, 100) in the strip, then the cursor moves to (700, 500) and a move
            // event arrives; a strip that still followed the pointer would leave (100, 100).
            typeof(GJFY124K).GetMethod("GJFY124K_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { page, new MouseEventArgs(MouseButtons.Left, 1, 3, 100, 0) });
            Cursor.Position = new Point(700, 500);
            typeof(GJFY124K).GetMethod("GJFY124K_MouseMove", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { page, new MouseEventArgs(MouseButtons.None, 0, 600, 400, 0) });
            Assert.Equal(new Point(100, 100), page.Location);
            page.Dispose();
        }
    }
}
