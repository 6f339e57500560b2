/*
 * Tests audio transcription through the VoiceTran31 upload page, the VoiceTranDetail32 history and
 * VoiceTranslateService. The calls go to the test server or, for error replies, to a local
 * HttpListener that gives every request the same answer. Wav writes tone-and-silence files of
 * known length, and Job runs the service's calls in the order the page uses. SignIn gives each
 * test a fresh account with a known number of points, so Balance shows exactly what was charged.
 * Private controls are read through reflection by Field, and Pump runs the message loop until a
 * condition holds or the time runs out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.Model;
using cylanex.Model.audioModel;
using cylanex.Service;
using cylanex.Untils;
using NAudio.Wave;
using Newtonsoft.Json;
using Sunny.UI;
using Xunit;

namespace cylanex.Tests
{
    // Audio transcription (pages 31 and 32) through the client's pages and VoiceTranslateService against the running stand-in server.
    [Collection("server")]
    public class VoiceTranTests : IDisposable
    {
        /// <summary>
        /// Shared by every instance, so each test gets its own account: the first SignIn uses
        /// "1370000" + 1001 = 13700001001.
        /// </summary>
        static int accounts;
        readonly ServerFixture server;
        /// <summary>
        /// A fresh folder for each test instance, deleted together with its files in Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "voicetran-" + Guid.NewGuid().ToString("N"));
        readonly Form host = new Form { Size = new System.Drawing.Size(1000, 800) };

        public VoiceTranTests(ServerFixture server)
        {
            this.server = server;
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            host.Dispose();
            Directory.Delete(dir, true);
        }

        // A new account signed in, with the points that a test's own call credits.
        void SignIn(decimal points)
        {
            // Interlocked keeps the numbers unique even if two instances sign in at the same time.
            string account = "1370000" + (1000 + Interlocked.Increment(ref accounts));
            server.Register(account, "pass-1");
            Assert.Equal("SUCCESS", new LgoinService().Login(account, "pass-1").code);
            // The points go through the server's test call, so the balance before any job is
            // exactly points.
            new WebClient().DownloadString($"{qjbl.Https}test/points?account={account}&points={points}");
        }

        // 16 kHz mono; an utterance is 4 "syllables" (0.15 s of a 200 Hz tone, 0.1 s apart) and 1 s of silence; then silence.
        string Wav(string name, int utterances, double seconds = 0)
        {
            // Each tone is 2400 samples, which is 0.15 s at 16 kHz. The gaps are 3200 bytes (0.1 s
            // of 16-bit samples), and the last gap is 32000 bytes (1 s). One utterance is
            // therefore 4 × 0.15 + 3 × 0.1 + 1 = 1.9 s, of which 0.9 s is tones.
            string path = Path.Combine(dir, name);
            using (var w = new WaveFileWriter(path, new WaveFormat(16000, 16, 1)))
            {
                for (int u = 0; u < utterances; u++)
                    for (int s = 0; s < 4; s++)
                    {
                        for (int i = 0; i < 2400; i++) w.WriteSample((float)(0.5 * Math.Sin(2 * Math.PI * 200 * i / 16000)));
                        w.Write(new byte[s < 3 ? 3200 : 32000], 0, s < 3 ? 3200 : 32000);
                    }
                while (w.TotalTime.TotalSeconds < seconds) w.Write(new byte[320], 0, 320);
            }
            return path;
        }

        // A job through the service's calls as the upload page makes them: cost, start, upload, end.
        static void Job(string path, int durationSec, string language = "zh-CN")
        {
            var service = new VoiceTranslateService();
            // The cost call returns the translateId, objectName and uploadUrl used by the three
            // calls that follow. durationSec is the length the caller declares.
            var cost = service.GetcalculateTranslateCost(new CalculateTranslateCostPo { durationSec = durationSec, fileName = Path.GetFileName(path), fileSize = (int)new FileInfo(path).Length, language = language });
            var po = new StartUploadFilePo { fileName = Path.GetFileName(path), objectName = cost.objectName, translateId = cost.translateId };
            // Stage 1 comes before the upload and stage 2 after it; each has to succeed.
            Assert.True(service.startUploadFile(po, 1));
            Assert.Contains("SUCCESS", HttpHelper.PostFile(cost.uploadUrl, path, null, po.fileName, cost.objectName).Html);
            Assert.True(service.startUploadFile(po, 2));
        }

        static string Balance()
        {
            var r = JsonConvert.DeserializeObject<ApiResultList>(HttpHelper.HttpPost(ApiHttpHelper.getMeInfo));
            return JsonConvert.DeserializeObject<GetMeInfoVo>(SymmetryEncrypt.Decrypt(r.dt)).balanceStr;
        }

        static void Pump(Func<bool> until, int seconds = 20)
        {
            // Handles messages every 20 ms. The final assertion turns a timeout into a test
            // failure.
            for (var end = DateTime.Now.AddSeconds(seconds); !until() && DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
            Assert.True(until());
        }

        /// <summary>
        /// GetField returns null for a renamed field, so the test fails at once.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Language(VoiceTran31 page, string code)
        {
            var combo = Field<UIComboBox>(page, "uiComboBox1");
            // The list is searched by languageCode; a missing code gives index -1, which clears
            // the selection.
            combo.SelectedIndex = ((List<Langguage>)combo.DataSource).FindIndex(l => l.languageCode == code);
        }

        T Hosted<T>(T page) where T : UIPage
        {
            host.Controls.Add(page);
            host.Show();
            page.Show(); // Load raises Initialize, as UIForm.AddPage's Show does
            return page;
        }

        [Fact]
        public void CostUploadAndStartShowTheJobInTheHistoryUntilItIsDone()
        {
            SignIn(5);
            // Uses whichever main form GetSize selects, so the menu and page lookup below run on
            // that form.
            UIForm main = GetScreedSize.GetSize() ? (UIForm)new FMain4k() : new FMain();
            try
            {
                main.Show();
                // the menu's 音频转写 (A3), whose first entry is page 31
                main.GetType().GetMethod("BtnA_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { Field<object>(main, "A3"), EventArgs.Empty });
                var page = (VoiceTran31)main.GetPage(31);
                Language(page, "zh-CN");
                // Three utterances make a 5.7 s file.
                page.SelectFile(Wav("speech.wav", 3));
                Assert.Equal("音频时长：00:00:06", Field<UILabel>(page, "uiLabel4").Text);
                Assert.Equal("预计费用：1点", Field<UILabel>(page, "uiLabel5").Text);

                // Starting the job switches the main form to the history page, which is why the
                // wait below checks the selected tab.
                Field<UIButton>(page, "uiButton2").PerformClick();
                var history = VoiceTranDetail32.voiceTranDetail32;
                var grid = Field<UIDataGridView>(history, "uiDataGridView1");
                Pump(() => main.MainTabControl.SelectedTab.Controls.Contains(history) && grid.Rows.Count == 1);
                var job = (GetVoiceTranslateListVo)grid.Rows[0].DataBoundItem;
                Assert.Equal(("speech.wav", "1点", "转写中"), (job.fileName, job.translateTotalPriceStr, job.translateStatusStr));
                // StatsTime's timer refreshes the list until the transcription is done, then stops
                Pump(() => ((GetVoiceTranslateListVo)grid.Rows[0].DataBoundItem).translateStatus == 2);
                Assert.Equal(new object[] { "转写完成", "下载" }, new[] { grid.Rows[0].Cells[3].Value, grid.Rows[0].Cells[4].Value });
                Assert.False(Field<System.Windows.Forms.Timer>(history, "timer1").Enabled);
                // 5 points less the 1 point for the job.
                Assert.Equal("4", Balance());
            }
            finally
            {
                main.Dispose();
                // The static form references are cleared so that later tests do not reach a
                // disposed form.
                FMain.fMain = null;
                FMain4k.fMain = null;
            }
        }

        [Fact]
        public void HistoryPagesTheJobsNewestFirst()
        {
            SignIn(20);
            // Eleven 1.9 s jobs, each declared as 2 s and charged 1 point, leave 20 − 11 = 9.
            for (int i = 1; i <= 11; i++) Job(Wav($"a{i}.wav", 1), 2);
            var page = Hosted(new VoiceTranDetail32());
            var grid = Field<UIDataGridView>(page, "uiDataGridView1");
            // Ten rows a page, newest first: page 1 holds a11 down to a2.
            Assert.Equal(Enumerable.Range(2, 10).Reverse().Select(i => $"a{i}.wav"), grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            Assert.Equal("共11条记录", Field<UILabel>(page, "uiLabel1").Text);
            Field<Trans.Ctrls.UIPage4K>(page, "uiPage1").ActivePage = 2;
            // The oldest job, a1, is alone on page 2.
            Assert.Equal(new object[] { "a1.wav" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            Assert.Equal("9", Balance());
        }

        [Fact]
        public void DownloadWritesTheTranscriptCutAtTheSilences()
        {
            SignIn(5);
            Job(Wav("talk.wav", 3), 6);
            var page = Hosted(new VoiceTranDetail32());
            // Starts the refresh timer, so the row's status changes without another Show.
            page.StatsTime();
            var grid = Field<UIDataGridView>(page, "uiDataGridView1");
            Pump(() => ((GetVoiceTranslateListVo)grid.Rows[0].DataBoundItem).translateStatus == 2);
            string path = Path.Combine(dir, "talk.txt");
            page.Download((GetVoiceTranslateListVo)grid.Rows[0].DataBoundItem, path);
            // The utterances start 1.9 s apart, and each line covers the 0.9 s of tones before its
            // silence.
            Assert.Equal(new[]
            {
                "[00:00:00.00 --> 00:00:00.90] 语音片段1：4个音节，0.9秒",
                "[00:00:01.90 --> 00:00:02.80] 语音片段2：4个音节，0.9秒",
                "[00:00:03.80 --> 00:00:04.70] 语音片段3：4个音节，0.9秒",
            }, File.ReadAllLines(path));
        }

        [Fact]
        public void ThePriceIsOnePointAStartedMinuteOfTheRealLength()
        {
            SignIn(5);
            var service = new VoiceTranslateService();
            CalculateTranslateCostPo Po(int seconds) => new CalculateTranslateCostPo { durationSec = seconds, fileName = "a.wav", fileSize = 1000, language = "en-US" };
            // 1 s and 60 s both fall within the first minute, while 61 s starts a second one.
            Assert.Equal(new[] { "1点", "1点", "2点" }, new[] { 1, 60, 61 }.Select(s => service.GetcalculateTranslateCost(Po(s)).translateTotalPriceStr));
            // declared as 1 s, the 61 s upload is charged by its real length
            Job(Wav("long.wav", 1, 61), 1, "en-US");
            // The job cost 2 points, leaving 5 − 2 = 3.
            Assert.Equal("3", Balance());
            Assert.Equal("2点", new VoiceTranslateService().GetVoiceTranslateList(1, 10).list[0].translateTotalPriceStr);
        }

        [Fact]
        public void ARefusedTypeOrTooSmallABalanceLeavesNoPriceToStart()
        {
            // One point covers a single minute only.
            SignIn(1);
            var page = Hosted(new VoiceTran31());
            Language(page, "zh-CN");
            var cost = Field<UILabel>(page, "uiLabel5");
            // A file that is not WAV is refused: the path box is cleared and no price is shown.
            File.WriteAllText(Path.Combine(dir, "a.mp3"), "not wav");
            page.SelectFile(Path.Combine(dir, "a.mp3"));
            Assert.Equal(("", "预计费用：--"), (Field<UITextBox>(page, "uiTextBox1").Text, cost.Text));
            page.SelectFile(Wav("short.wav", 1));
            // The 1.9 s file costs 1 point.
            Assert.Equal("预计费用：1点", cost.Text);
            // 2 points for 61 s with 1 point left: no price, not the earlier one
            page.SelectFile(Wav("long.wav", 1, 61));
            Assert.Equal("预计费用：--", cost.Text);
            Field<UIButton>(page, "uiButton2").PerformClick();
            // With no price shown, the start button does nothing: it stays enabled and no job is
            // listed.
            Assert.True(Field<UIButton>(page, "uiButton2").Enabled);
            Assert.Empty(new VoiceTranslateService().GetVoiceTranslateList(1, 10).list);
        }

        // A server that answers every request with one body.
        static void Answering(string body, Action test)
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Listens on the port just found free, on the address that the client's calls will
            // use.
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // A background thread, so it cannot keep the test run alive. GetContext throws once
            // the listener is closed, which ends the loop.
            new Thread(() =>
            {
                try
                {
                    for (;;)
                    {
                        var c = listener.GetContext();
                        // Every request gets the same body, whatever its path.
                        byte[] b = Encoding.UTF8.GetBytes(body);
                        c.Response.OutputStream.Write(b, 0, b.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            string real = qjbl.Https;
            qjbl.Https = $"http://127.0.0.1:{port}/";
            // Running the static initializer again rebuilds ApiHttpHelper's addresses from the new
            // base address.
            typeof(ApiHttpHelper).TypeInitializer.Invoke(null, null);
            try { test(); }
            finally
            {
                qjbl.Https = real;
                typeof(ApiHttpHelper).TypeInitializer.Invoke(null, null);
                listener.Close();
            }
        }

        [Fact]
        public void TheServiceRefusesOtherCodesAndAnM5ThatDoesNotMatch()
        {
            var po = new StartUploadFilePo { fileName = "a.wav", objectName = "k", translateId = 1 };
            var costPo = new CalculateTranslateCostPo { durationSec = 1, fileName = "a.wav", fileSize = 1, language = "en-US" };
            Answering("{\"code\":\"DIA004\",\"message\":\"余额不足\"}", () =>
            {
                // A code other than SUCCESS makes each call fail, whether it returns an object or
                // a bool.
                Assert.Null(new VoiceTranslateService().GetcalculateTranslateCost(costPo));
                Assert.False(new VoiceTranslateService().startUploadFile(po, 1));
                Assert.False(new VoiceTranslateService().startUploadFile(po, 2));
                Assert.Null(new VoiceTranslateService().GetVoiceTranslateList(1, 10));
            });
            string plain = "{\"translateId\":7,\"translateTotalPriceStr\":\"1点\",\"list\":[],\"total\":0,\"pageSize\":10}";
            // The m5 is computed over plain plus a space, so it cannot match the decrypted dt, and
            // the service refuses the SUCCESS reply.
            Answering(JsonConvert.SerializeObject(new { code = "SUCCESS", message = "成功", dt = SymmetryEncrypt.Encrypt(plain), m5 = SymmetryEncrypt.GetMD5(plain + " ") }), () =>
            {
                Assert.False(new VoiceTranslateService().startUploadFile(po, 1));
                Assert.False(new VoiceTranslateService().startUploadFile(po, 2));
                Assert.Null(new VoiceTranslateService().GetVoiceTranslateList(1, 10));
            });
        }
    }
}
