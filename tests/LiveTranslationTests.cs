/*
 * Exercises live translation end to end: the GJFY124K and JDFY14 pages in plain host forms, the
 * start, heartbeat and stop of TranSlationUitils, cost/keepup answers posted directly, and the
 * NAudioRecord and VoiceRecord recorders. Every test gets its own temporary working directory,
 * where the session's 字幕信息 transcript and WAV land. It also gets a sound input file from
 * ServerFixture and a new signed-in account, and the text translator's address is pointed at
 * qjbl.Https by reflection. Run is the shared path: credit 20 points, start, wait for two
 * transcript entries, check the charges of the start's heartbeat and one more, then stop. Dispose
 * stops any running translation before removing the directory.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.Model;
using cylanex.Service;
using cylanex.Sound;
using cylanex.Untils;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using Newtonsoft.Json;
using Sunny.UI;
using Xunit;

namespace cylanex.Tests
{
    // Live translation through the pages and TranSlationUitils against the stand-in server, with a short WAV as the sound input.
    [Collection("server")]
    public class LiveTranslationTests : IDisposable
    {
        readonly ServerFixture server;
        readonly string cwd = Environment.CurrentDirectory;
        readonly string dir = Path.Combine(Path.GetTempPath(), "live-" + Guid.NewGuid().ToString("N"));
        readonly string account = "139" + new Random().Next(10000000, 99999999);
        /// <summary>
        /// One whole entry: a bracketed timestamp line, the original line and the translation line,
        /// each ending in a newline.
        /// </summary>
        static readonly Regex Entry = new Regex(@"^\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\]\n(.*)\n(.*)\n$");

        public LiveTranslationTests(ServerFixture server)
        {
            this.server = server;
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            ServerFixture.WriteSoundInput(3);
            typeof(ApiAdapterFactoryWeiRuan).GetField("ApiDomainUrl").SetValue(null, qjbl.Https); // the text translator of the stand-in server
            server.Register(account, "pass");
            new LgoinService().Login(account, "pass");
            qjbl.regionCode = "0";
            ServerFixture.LiveSettings();
        }

        public void Dispose()
        {
            TranSlationUitils.Stop();
            File.Delete(ServerFixture.SoundInput);
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }

        // Credits points (the server's test call) and answers the balance.
        decimal Points(decimal points) =>
            decimal.Parse(new WebClient().DownloadString($"{qjbl.Https}test/points?account={account}&points={points}"), System.Globalization.CultureInfo.InvariantCulture);

        static void Pump(Func<bool> until, int seconds = 15)
        {
            var clock = Stopwatch.StartNew();
            while (!until() && clock.Elapsed.TotalSeconds < seconds) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.True(until(), "timed out");
        }

        string[] Transcript(int entries)
        {
            string file = Path.Combine(dir, "字幕信息", Settings.Default.S2 + ".txt");
            // Counts entries by the lines that begin with [ and four digits, and waits until there
            // are enough.
            Pump(() => File.Exists(file) && Regex.Matches(File.ReadAllText(file), @"^\[\d{4}-", RegexOptions.Multiline).Count >= entries);
            // Entries are separated by a blank line. Splitting on "\n\n" removes one newline from
            // each entry, so it is added back for Entry's anchored pattern.
            return File.ReadAllText(file).Split(new[] { "\n\n" }, StringSplitOptions.None).Select(e => e + "\n").Take(entries).ToArray();
        }

        // Starts a page's translation, waits for two transcript entries, sends one heartbeat and stops; answers the entries.
        Match[] Run(UIPage page, UIButton start, System.Windows.Forms.Timer timer, decimal tierPrice)
        {
            var host = new Form { Size = new System.Drawing.Size(900, 640) };
            // The page is made a non-top-level window so it can sit inside the host form.
            page.TopLevel = false;
            host.Controls.Add(page);
            host.Show();
            page.Show();
            Pump(() => ((UIComboBox)page.Controls.Find("uiComboBox1", true)[0]).SelectedItem != null);
            decimal before = Points(20);
            start.PerformClick();
            Assert.Equal("停止", start.Text);
            Assert.True(timer.Enabled);
            string[] entries = Transcript(2);
            // For the high precision tier at 3 points a minute, the balance is before − 1.5 after
            // the start and before − 3 after the extra heartbeat. For the low price tier at 1
            // point a minute, it is before − 0.5 and then before − 1.
            Assert.Equal(before - tierPrice / 2, Points(0)); // the start's heartbeat
            TranSlationUitils.GetKeepup(); // as the 30th timer tick does
            Assert.Equal(before - tierPrice, Points(0));
            start.PerformClick();
            Assert.Equal("开始", start.Text);
            Assert.False(timer.Enabled);
            Assert.Equal("", qjbl.keepupKey); // the session ended on the server (cost/endTranslate)
            Assert.True(new FileInfo(Path.Combine(dir, "字幕信息", Settings.Default.S2 + ".wav")).Length > 16000);
            return entries.Select(e => Entry.Match(e)).ToArray();
        }

        [Fact]
        public void HighPrecisionShowsOriginalAndTranslationChargesTheHeartbeatAndSavesTheSession()
        {
            qjbl.modelType = 11;
            var page = new GJFY124K();
            Match[] entries = Run(page, page.uiButton1, page.timer1, 3);
            Assert.Equal("Segment 1: 1 syllables, 0.5 s", entries[0].Groups[1].Value);
            Assert.Equal("[zh-Hans] Segment 1: 1 syllables, 0.5 s", entries[0].Groups[2].Value);
            Assert.Equal("[zh-Hans] Segment 2: 1 syllables, 0.5 s", entries[1].Groups[2].Value);
            Label[] captions = page.uiFlowLayoutPanel1.Panel.Controls.OfType<Label>().ToArray();
            // The first caption's font size is 20 when GetScreedSize.GetSize() is true and 14
            // otherwise; the second caption's colour is (246, 246, 246).
            Assert.Equal(GetScreedSize.GetSize() ? 20f : 14f, captions[0].Font.Size); // ztdx 1, ztys 1
            Assert.Equal(System.Drawing.Color.FromArgb(246, 246, 246), captions[1].ForeColor);
            page.Parent.Dispose();
        }

        [Fact]
        public void LowPriceTranslatesEachUtteranceWithTheTextTranslator()
        {
            // modelType 8 is charged 1 point a minute here, and each utterance goes to the text
            // translator whose address the constructor set.
            qjbl.modelType = 8;
            var page = new JDFY14();
            Match[] entries = Run(page, page.uiButton1, page.timer1, 1);
            Assert.NotEmpty(qjbl.txtTranslateAuth); // handed on by the heartbeat, used as the translator's Bearer token
            Assert.Equal("Segment 1: 1 syllables, 0.5 s", entries[0].Groups[1].Value);
            Assert.Equal("[zh] Segment 1: 1 syllables, 0.5 s", entries[0].Groups[2].Value); // the answer's text, not its JSON
            page.Parent.Dispose();
        }

        [Fact]
        public void SubtitleStripDetachesWithTheSettingsOpacityAndReturns()
        {
            UIForm main = GetScreedSize.GetSize() ? (UIForm)new FMain4k() : new FMain();
            main.Show();
            // Page 12 is shown inside the real main form, and its tab is kept to check the return.
            var page = (GJFY124K)main.GetPage(12);
            main.SelectPage(12);
            Control tab = page.Parent;
            // fromys 1 gives the detached strip an opacity of 0.8, and fromys 2 gives 0.6 once
            // GjfyTouMing applies it again.
            Settings.Default.fromys = "1";
            page.uiSwitch1.Active = true;
            Application.DoEvents();
            Assert.Null(page.Parent);
            Assert.True(page.TopLevel && page.Visible && !main.Visible);
            // Detached, the strip sits on the bottom edge of the primary screen's working area.
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Bottom, page.Bottom);
            Assert.Equal(0.8, page.Opacity);
            FMain.modelType = FMain4k.modelType = 11; // the menu entry of page 12
            Settings.Default.fromys = "2"; // the settings dialog's second opacity
            if (main is FMain4k m4) m4.GjfyTouMing(); else ((FMain)main).GjfyTouMing();
            Assert.Equal(0.6, page.Opacity, 2);
            page.Location = new System.Drawing.Point(100, 100); // dragged
            typeof(GJFY124K).GetMethod("uiImageButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { page, EventArgs.Empty });
            Application.DoEvents();
            Assert.Same(tab, page.Parent);
            Assert.True(page.Visible && main.Visible && !page.uiSwitch1.Active);
            // After a drag, the return still fills the tab's client area instead of keeping the
            // dragged position.
            Assert.Equal(tab.ClientRectangle, page.Bounds);
            main.Dispose();
            FMain.fMain = null;
            FMain4k.fMain = null;
        }

        // cost/keepup as the client sends it, answering the code.
        static ApiResultKeepup Keepup(string key)
        {
            // The timestamp is Unix seconds as a string, and the request carries the encrypted
            // JSON and its MD5 in the same envelope that EnvelopeTests checks.
            var po = new TranslatePo { keepupKey = key, timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString() };
            string plain = JsonConvert.SerializeObject(po);
            var req = new RequestPo<TranslatePo> { dt = SymmetryEncrypt.Encrypt(plain), m5 = SymmetryEncrypt.GetMD5(plain) };
            // The answer is deserialized without decrypting, so a test can read code and decrypt
            // dt only where it needs to.
            return JsonConvert.DeserializeObject<ApiResultKeepup>(HttpHelper.HttpPost(ApiHttpHelper.keepup, HttpHelper.DatajObjectstr(req)));
        }

        [Fact]
        public void HeartbeatAnswersByTheBalanceAndTheToken()
        {
            qjbl.modelType = 8; // 1 point a minute: 0.5 a heartbeat, low under 5
            Points(5.5m);
            // GetKeepupSin and GetMicrosoftKey must both succeed, and they leave the session's key
            // in qjbl.keepupKey.
            Assert.True(TranSlationUitils.GetKeepupSin("en-US", "zh-Hans") && TranSlationUitils.GetMicrosoftKey());
            string key = qjbl.keepupKey;
            Assert.Equal("SUCCESS", Keepup(key).code);
            ApiResultKeepup low = Keepup(key);
            Assert.Equal("DIA003", low.code); // 4.5 left: still translating, with the translator's token
            Assert.NotEmpty(JsonConvert.DeserializeObject<KeepupVo>(SymmetryEncrypt.Decrypt(low.dt)).txtTranslateAuth);
            Points(-4.5m);
            // Taking 4.5 away leaves nothing, so the heartbeat answers DIA004, and the next one
            // finds the session closed.
            Assert.Equal("DIA004", Keepup(key).code);
            Assert.Equal("DIA001", Keepup(key).code); // that session is over
            string token = qjbl.token;
            qjbl.token = "no-such-token";
            // An unknown token is answered DIA005, and the real token is put back afterwards.
            Assert.Equal("DIA005", Keepup(key).code);
            qjbl.token = token;
        }

        [Fact]
        public void EmptyBalanceRefusesTheStartWithTheServersMessageAndStopEndsTheSession()
        {
            qjbl.modelType = 11;
            Points(1.5m);
            Assert.True(TranSlationUitils.GetKeepupSin("en-US", "zh-Hans") && TranSlationUitils.GetMicrosoftKey());
            string key = qjbl.keepupKey;
            TranSlationUitils.GetKeepup(); // pays the last 30 s
            TranSlationUitils.Stop();
            Assert.Equal("", qjbl.keepupKey);
            Assert.Equal("DIA001", Keepup(key).code);

            string shown = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return;
                timer.Stop();
                shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box); // Mono's message box
                box.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // With the balance used up, the start is refused; the timer reads the server's message
            // from the box before closing it.
            Assert.False(TranSlationUitils.GetKeepupSin("en-US", "zh-Hans"));
            timer.Dispose();
            Assert.Contains("余额不足", shown);
        }

        // The 16-bit samples of a WAV file.
        static short[] Samples(string file)
        {
            using (var reader = new WaveFileReader(file))
            {
                // Reads the whole data chunk and copies its bytes into 16-bit samples, two bytes
                // each.
                var bytes = new byte[reader.Length];
                reader.Read(bytes, 0, bytes.Length);
                var samples = new short[bytes.Length / 2];
                Buffer.BlockCopy(bytes, 0, samples, 0, bytes.Length);
                return samples;
            }
        }

        // Closes the next modal box (Mono's message box) with OK.
        static System.Windows.Forms.Timer CloseMessageBox()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Unlike the timer in the balance test, this one keeps closing every modal form it
            // finds until it is disposed.
            timer.Tick += (s, e) => { Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal); if (box != null) box.DialogResult = DialogResult.OK; };
            timer.Start();
            return timer;
        }

        [Fact]
        public void NAudioRecordReportsAMissingDeviceAndRecordsA48kHzStereoAndA16kHzFloatDeviceAs16kHzMono()
        {
            Assert.ThrowsAny<Exception>(() => new NAudioRecord(Global.CaptureMode.Capture, 1).StartRecoderSound(Path.Combine(dir, "none.wav"))); // one device only
            Directory.CreateDirectory(Path.Combine(dir, "字幕信息")); // the resampling's work files
            short[] input = Samples(ServerFixture.SoundInput);
            // Two device formats the recorder has to turn into 16 kHz 16-bit mono: 48 kHz 16-bit
            // stereo and 16 kHz mono float.
            foreach (WaveFormat format in new[] { new WaveFormat(48000, 16, 2), WaveFormat.CreateIeeeFloatWaveFormat(16000, 1) })
            {
                var record = new NAudioRecord(Global.CaptureMode.Capture, -1);
                // The private factory creates the WASAPI device; its format is then overridden and
                // the device injected into captureDevice, so the recorder converts from that
                // format.
                var device = (WasapiCapture)typeof(NAudioRecord).GetMethod("CreateWaveInDevice", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(record, new object[] { null });
                device.WaveFormat = format; // the device's own format
                typeof(NAudioRecord).GetField("captureDevice", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(record, device);
                bool stopped = false;
                device.RecordingStopped += (s, e) => stopped = true; // after the recorder has closed its file
                long passed = 0;
                record.CaptureBuffer = buffer => passed += buffer.Length;
                string file = Path.Combine(dir, format.Encoding + ".wav");
                record.StartRecoderSound(file);
                // 1.5 seconds of recording should give at least 16000 samples, one second at 16
                // kHz.
                System.Threading.Thread.Sleep(1500);
                record.StopRecoderSound();
                Pump(() => stopped);
                short[] recorded = Samples(file);
                Assert.True(recorded.Length >= 16000, format + ": " + recorded.Length + " samples");
                // Each sample is two bytes, so the bytes handed to CaptureBuffer equal twice the
                // recorded sample count.
                Assert.Equal(passed, recorded.Length * 2); // the listeners got what was recorded
                // From float input, each sample must match the sound input within ±2, allowing for
                // the conversion back to 16 bit.
                if (format.Encoding == WaveFormatEncoding.IeeeFloat)
                    for (int i = 0; i < recorded.Length; i++) Assert.InRange(recorded[i] - input[i], -2, 2);
            }
        }

        [Fact]
        public void VoiceRecordRecordsAnEmptyBufferAsSilenceAndNothingWhilePaused()
        {
            var record = new VoiceRecord(false, "default");
            string file = Path.Combine(dir, "record.wav");
            var writer = new WaveFileWriter(file, new WaveFormat(16000, 16, 1));
            // The writer is injected so no device is opened, and the handlers are then called
            // directly.
            typeof(VoiceRecord).GetField("writer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(record, writer);
            int passed = 0;
            record.CaptureBuffer = buffer => passed++;
            byte[] old = Enumerable.Repeat((byte)0x55, 640).ToArray(); // what the device's buffer held before
            // An event with 0 bytes recorded over a buffer of 640 stale 0x55 bytes: the file gets
            // 640 zero bytes, which is 320 silent samples, and the listener gets one call.
            typeof(VoiceRecord).GetMethod("DataAvailabled", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(record, new object[] { null, new WaveInEventArgs(old, 0) });
            record.IsPause = true;
            // While paused, a full buffer reaches neither the file nor the listener.
            typeof(VoiceRecord).GetMethod("DataAvailabledNew", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(record, new object[] { null, new WaveInEventArgs(old, old.Length) }); // the 48 kHz loopback
            writer.Dispose();
            Assert.Equal(1, passed);
            Assert.Equal(new short[320], Samples(file));
        }

        [Fact]
        public void VoiceRecordStopsTheDeviceAndReportsWhenItsFileIsTaken()
        {
            string file = Path.Combine(dir, "taken.wav");
            // The file is held open with FileShare.None, so the recorder cannot open it.
            using (new FileStream(file, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                var record = new VoiceRecord(false, "default");
                int buffers = 0;
                bool failed = false;
                record.CaptureBuffer = buffer => buffers++;
                record.ExceptionStop = () => failed = true;
                // StartRecoderSound shows an error box, and the timer closes it so the call
                // returns.
                using (CloseMessageBox()) record.StartRecoderSound(file); // 文件被占用！
                System.Threading.Thread.Sleep(300);
                int seen = buffers;
                System.Threading.Thread.Sleep(500);
                Assert.True(failed);
                // No buffers arrive between the two readings, so the device was stopped after the
                // failure.
                Assert.Equal(seen, buffers);
            }
        }

        [Fact]
        public void AnEmptyDeviceIdFailsTheStartWithoutOpeningASession()
        {
            Settings.Default.selectaudiotypeid = "";
            qjbl.modelType = 11;
            var page = new GJFY124K();
            var host = new Form { Size = new System.Drawing.Size(900, 640) };
            page.TopLevel = false;
            host.Controls.Add(page);
            host.Show();
            page.Show();
            Pump(() => page.uiComboBox1.SelectedItem != null);
            decimal before = Points(20);
            page.uiButton1.PerformClick();
            Assert.False(page.timer1.Enabled);
            Assert.Equal(before, Points(0)); // no heartbeat was charged
            host.Dispose();
        }
    }
}
