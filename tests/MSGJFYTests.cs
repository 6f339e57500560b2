/*
 * Runs the AI interview pages against a local chat server: a question typed into page 81 is
 * charged, sent over the chat websocket, streamed into the answer box and saved under aifilelog,
 * and page 82 lists those files. Each test instance registers and logs in its own account, tops it
 * up with 2 points and works in its own temporary directory set as the current directory, which
 * Dispose deletes again. Asynchronous answer parts are posted to the Loop context and run by Pump
 * on the test thread, so checks see them in order. Other tests call SparkChatService and
 * SparkWebSDK directly to check charging and signature checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.Model;
using cylanex.Service;
using cylanex.Untils;
using cylanex.Untils.SparkChat;
using Newtonsoft.Json;
using Sunny.UI;
using Xunit;

namespace cylanex.Tests
{
    // The AI interview (pages 81 and 82): asking through the page, SparkChatService, SparkWebSDK and the stand-in server's chat websocket.
    [Collection("server")]
    public class MSGJFYTests : IDisposable
    {
        static int accounts;
        readonly string cwd = Environment.CurrentDirectory;
        readonly string dir = Path.Combine(Path.GetTempPath(), "msgjfy-" + Guid.NewGuid().ToString("N"));
        readonly Form host = new Form { Size = new System.Drawing.Size(1000, 800) };

        public MSGJFYTests(ServerFixture server)
        {
            // The counter is shared by all instances, so each gets a distinct 11-digit account;
            // the first instance registers "13555001001".
            string account = "1355500" + (1000 + Interlocked.Increment(ref accounts));
            server.Register(account, "pass-1");
            Assert.Equal("SUCCESS", new LgoinService().Login(account, "pass-1").code);
            // Grants the 2 points that the charging assertions count down from.
            new WebClient().DownloadString($"{qjbl.Https}test/points?account={account}&points=2");
            Directory.CreateDirectory(dir);
            // The pages write aifilelog relative to the current directory, so their files land in
            // this test's own folder.
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            // Restored because the asking test turns automatic installation off; the working
            // directory is restored before the folder is deleted.
            WindowsFormsSynchronizationContext.AutoInstall = true;
            host.Dispose();
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }

        T Show<T>(T page) where T : UIPage
        {
            // The page is hosted in a 1000×800 form so its layout has room; the host is shown
            // before the page.
            host.Controls.Add(page);
            host.Show();
            page.Show();
            return page;
        }

        static T C<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>
        /// Calls a private event handler with a null sender, as a click would, without going
        /// through the control.
        /// </summary>
        static void Click(object page, string handler) =>
            page.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });

        // Runs what is posted to it in Pump, on the test's thread (Mono's WindowsFormsSynchronizationContext posts to the thread that made the first one).
        class Loop : SynchronizationContext
        {
            readonly Queue<Action> posted = new Queue<Action>();
            /// <summary>
            /// The queue is locked because posts can come from the websocket's threads while the
            /// test thread drains it.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) { lock (posted) posted.Enqueue(() => d(state)); }
            public Action Next() { lock (posted) return posted.Count > 0 ? posted.Dequeue() : null; }
        }
        readonly Loop ui = new Loop();

        void Pump(Func<bool> until, int seconds = 20)
        {
            // Stops as soon as the condition holds or after the given seconds, checking every 20
            // ms; a timeout ends silently and leaves the following assertions to fail.
            for (var end = DateTime.Now.AddSeconds(seconds); !until() && DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
                // Drains everything queued so far on each pass, so answer parts run in the order
                // they were posted.
                for (Action a; (a = ui.Next()) != null;) a();
            }
        }

        static string Balance()
        {
            var r = JsonConvert.DeserializeObject<ApiResultList>(HttpHelper.HttpPost(ApiHttpHelper.getMeInfo));
            // The balance comes back encrypted in dt and is decrypted before its balanceStr is
            // read.
            return JsonConvert.DeserializeObject<GetMeInfoVo>(SymmetryEncrypt.Decrypt(r.dt)).balanceStr;
        }

        [Fact]
        public void AskStreamsTheAnswerIntoTheAnswerBoxAndSavesIt()
        {
            var page = Show(new MSGJFY());
            // Turned off so creating controls does not replace the Loop context set on the next
            // line.
            WindowsFormsSynchronizationContext.AutoInstall = false; // kept while the question's row is made
            SynchronizationContext.SetSynchronizationContext(ui); // as on the UI thread: the answer's parts come back to this thread
            // The session name that names the saved answer file, "<S2>ai.txt".
            Settings.Default.S2 = "20250312093015-11";
            C<RichTextBox>(page, "uiRichTextBox2").Text = "为什么想加入我们公司？";
            var answer = C<RichTextBox>(page, "uiRichTextBox1");
            var seen = new List<string>();
            answer.TextChanged += (s, e) => seen.Add(answer.Text);
            var ask = C<UIButton>(page, "uiButton3");

            Click(page, "uiButton3_Click");
            Assert.False(ask.Visible); // hidden until the answer is complete
            Pump(() => ask.Visible);

            Assert.StartsWith("回答思路：先说明原因", answer.Text);
            // The question has 11 characters counting the final question mark, which the answer's
            // closing note repeats.
            Assert.EndsWith("（问题共11字）", answer.Text);
            Assert.True(seen.Count(t => t != "") > 3, "the answer came in parts");
            Assert.Equal(answer.Text, File.ReadAllText(Path.Combine(dir, "aifilelog", "20250312093015-11ai.txt")));
            Assert.Equal("为什么想加入我们公司？", C<UIFlowLayoutPanel>(page, "uiFlowLayoutPanel2").Panel.Controls[0].Text);
            // An 11-character question starts one block of 100 characters, so 1 of the 2 points is
            // charged.
            Assert.Equal("1", Balance());
        }

        [Fact]
        public void AskingWithAnEmptyQuestionBoxSendsNothing()
        {
            var page = Show(new MSGJFY());
            // Blank text is treated as no question: the ask button stays visible, nothing is
            // charged and the answer box stays empty.
            C<RichTextBox>(page, "uiRichTextBox2").Text = "  \n";
            Click(page, "uiButton3_Click");
            Assert.True(C<UIButton>(page, "uiButton3").Visible);
            Assert.Equal("", C<RichTextBox>(page, "uiRichTextBox1").Text);
            Assert.Equal("2", Balance());
        }

        // Started from the menu entry, the page becomes the AI window over the live captions; a clicked caption is the question; stop puts it back.
        [Fact]
        public void ACaptionClickedBecomesTheQuestionAndStopBringsThePageBack()
        {
            ServerFixture.WriteSoundInput(2);
            // Chooses the 4K main window the same way the program does, from the screen size.
            UIForm main = GetScreedSize.GetSize() ? (UIForm)new FMain4k() : new FMain();
            main.Show();
            ServerFixture.LiveSettings(); // after the settings page, which sets the device on start
            // The menu button A8 is passed as the sender, which opens page 81.
            main.GetType().GetMethod("BtnA_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main.Controls.Find("A8", true)[0], EventArgs.Empty });
            var page = (MSGJFY)main.GetPage(81);
            Control tab = page.Parent;
            var start = C<UIButton>(page, "uiButton1");

            start.PerformClick();
            Assert.True(page.TopLevel && page.Visible && !main.Visible);
            Label caption = null;
            // Waits until a caption label has text, keeping it for the click.
            Pump(() => (caption = page.uiFlowLayoutPanel1.Panel.Controls.OfType<Label>().FirstOrDefault(l => l.Text != "")) != null);
            // Control.OnClick is protected, so it is invoked through reflection to raise the
            // label's Click event.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caption, new object[] { EventArgs.Empty });
            Assert.Equal("Segment 1: 1 syllables, 0.5 s", C<RichTextBox>(page, "uiRichTextBox2").Text);

            // The second click stops: the page goes back to its tab, the main window reappears and
            // the recording is saved as "<S2>.wav".
            start.PerformClick();
            Assert.Same(tab, page.Parent);
            Assert.True(main.Visible && !page.TopLevel && start.Text == "开始");
            Assert.True(File.Exists(Path.Combine(dir, "aifilelog", Settings.Default.S2 + ".wav")));
            main.Dispose();
            File.Delete(ServerFixture.SoundInput);
            // The main windows' static references are cleared so a later test builds new ones.
            FMain.fMain = null;
            FMain4k.fMain = null;
        }

        // The history lists each session (<S2>.txt/.wav) and its answer (<S2>ai.txt) under aifilelog, newest first.
        [Fact]
        public void HistoryListsTheSessionsAndTheirAnswers()
        {
            Directory.CreateDirectory(Path.Combine(dir, "aifilelog"));
            // The .txt and .wav of one session make a single row, the answer file has its own, and
            // a session with only a .wav is still listed.
            foreach (string f in new[] { "20250312093015-11.txt", "20250312093015-11.wav", "20250312093015-11ai.txt", "20250313080000-11.wav" })
                File.WriteAllText(Path.Combine(dir, "aifilelog", f), "x");
            var page = Show(new MSGJFYDetail());
            var grid = C<DataGridView>(page, "uiDataGridView1");
            Assert.Equal(82, page.PageIndex);
            Assert.Equal(new[] { "20250313080000-11", "20250312093015-11ai", "20250312093015-11" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
        }

        // answerBeforeXf charges 1 point for each started 100 characters and refuses a question the balance does not cover.
        [Fact]
        public void AQuestionIsChargedByItsLengthAndRefusedBeyondTheBalance()
        {
            var service = new SparkChatService();
            // 101 characters start two blocks of 100, so 2 points are charged and the balance
            // falls from 2 to 0.
            var vo = service.GetanswerBeforeXf(new string('问', 101));
            Assert.StartsWith("ws://127.0.0.1:", vo.url);
            Assert.Equal("0", Balance());
            // A 2-character question costs 1 point, which a balance of 0 does not cover, so no
            // address is returned and nothing is charged.
            Assert.Null(service.GetanswerBeforeXf("你好").url);
            Assert.Equal("0", Balance());
        }

        /// <summary>
        /// Runs Ask on a pool thread, where no synchronization context is set, and blocks for its
        /// result; every batch of parts is appended to the list.
        /// </summary>
        static (bool, string) Ask(SparkWebSDK sdk, List<string> chunks) =>
            System.Threading.Tasks.Task.Run(() => sdk.Ask(new List<string> { "你好" }, default(CancellationToken), c => chunks.AddRange(c))).Result;

        // The chat refuses an address signed with another secret: no frame arrives, and Ask reports the failure.
        [Fact]
        public void ChatRefusesAWrongSignature()
        {
            var vo = new SparkChatService().GetanswerBeforeXf("你好");
            var sdk = new SparkWebSDK();
            var chunks = new List<string>();
            // Appending a character to the secret changes the signature, which the server refuses.
            sdk.Setup(vo.appID, vo.apiSecret + "x", vo.apiKey, vo.domain, vo.url);
            var (success, err) = Ask(sdk, chunks);
            Assert.False(success);
            Assert.NotEmpty(err);
            Assert.Empty(chunks);

            // Setup on the same instance with the right secret is enough for the next Ask to
            // succeed.
            sdk.Setup(vo.appID, vo.apiSecret, vo.apiKey, vo.domain, vo.url);
            Assert.True(Ask(sdk, chunks).Item1);
            Assert.StartsWith("回答思路", string.Concat(chunks));
        }
    }
}
