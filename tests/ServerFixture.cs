using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.Model;
using Newtonsoft.Json;
using Xunit;

[assembly: cylanex.Tests.FirstControlOnTheTestThread]

namespace cylanex.Tests
{
    // Starts the built stand-in server (stubs/server) on a free port, points the client at it and reads the codes it prints.
    public class ServerFixture : IDisposable
    {
        readonly Process server;
        readonly List<string> lines = new List<string>();

        public ServerFixture()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/server/bin/Debug/net10.0/server.dll"));
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {port}") { UseShellExecute = false, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            server.BeginOutputReadLine();
            qjbl.Https = $"http://127.0.0.1:{port}/";
            qjbl.HttpsPay = $"http://127.0.0.1:{port}";
            typeof(ApiHttpHelper).TypeInitializer.Invoke(null, null); // its addresses are built from qjbl.Https once
            qjbl.key = SymmetryEncrypt.DecryptKey(1);
            qjbl.key_iv = SymmetryEncrypt.DecryptKey(2);
            Printed("Now listening on", "");
        }

        // The next line "<what> for <account>: <code>" that the server printed, e.g. ("code", "13800000001").
        public string Printed(string what, string account)
        {
            string start = what == "Now listening on" ? what : $"{what} for {account}: ";
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
                lock (lines)
                {
                    int n = lines.FindIndex(l => l.Contains(start));
                    if (n < 0) continue;
                    string line = lines[n];
                    lines.RemoveAt(n);
                    return line.Substring(line.IndexOf(start) + start.Length);
                }
            throw new TimeoutException($"the server printed no \"{start}\": " + string.Join("\n", lines));
        }

        // Registers an account as the register form would: captcha, verification code (both read from the console), registration.
        public void Register(string account, string pwd)
        {
            var img = Call<ApiGetImgCode>(ApiHttpHelper.getImgCode, new GetImgCodePo { accountNum = account });
            Assert.StartsWith("iVBORw0KGgo", JsonConvert.DeserializeObject<GetImgCodeVo>(SymmetryEncrypt.Decrypt(img.dt)).codeImg); // a PNG
            Assert.Equal("SUCCESS", Call<ApiResult>(ApiHttpHelper.getVerifyCode, new VerifyCodePo { accountNum = account, imgCode = Printed("captcha", account) }).code);
            var reg = new RegByCodePo { accountNum = account, accountPwd = pwd, verAccountPwd = pwd, code = Printed("code", account) };
            Assert.Equal("SUCCESS", Call<ApiResult>(ApiHttpHelper.RegByCodePo, reg).code);
        }

        // A call in the client's envelope through its own transport, as LgoinService.Login makes it.
        static T Call<T>(string url, object model)
        {
            string plain = JsonConvert.SerializeObject(model);
            var po = new RequestPo<object> { dt = SymmetryEncrypt.Encrypt(plain), m5 = SymmetryEncrypt.GetMD5(plain) };
            return JsonConvert.DeserializeObject<T>(HttpHelper.PostXmlResponse(url, HttpHelper.DatajObjectstr(po)));
        }

        // The sound input of a live session (App.config's SoundInputWav): tone bursts of 0.5 s, each followed by 0.8 s of
        // silence, one utterance each for the speech stand-in.
        public static void WriteSoundInput(int bursts)
        {
            using (var w = new NAudio.Wave.WaveFileWriter(SoundInput, new NAudio.Wave.WaveFormat(16000, 16, 1)))
                for (int i = 0; i < bursts * 20800; i++) w.WriteSample(i % 20800 < 8000 ? (float)(0.5 * Math.Sin(i * 0.15)) : 0f);
        }

        public static readonly string SoundInput = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sound-input.wav");

        // What a live page reads from the settings: both lines, size, colours, the computer sound's default device.
        public static void LiveSettings()
        {
            cylanex.Untils.Settings.Default.zimuType = cylanex.Untils.Settings.Default.ztdx = cylanex.Untils.Settings.Default.ztys = cylanex.Untils.Settings.Default.yiwen_ztys = cylanex.Untils.Settings.Default.audiotype = "1";
            cylanex.Untils.Settings.Default.selectaudiotypeid = "default";
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    // Callbacks posted through the forms' synchronization context (a WebClient's completion) go to the thread that built the
    // process's first control. The login window opens on a thread of its own (LgoinService.StartFLogin), so the tests' thread
    // builds the first control before any test runs.
    public class FirstControlOnTheTestThread : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void Before(System.Reflection.MethodInfo test) => new System.Windows.Forms.Control().Dispose();
    }
}
