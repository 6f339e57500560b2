// Stand-in for the backend's audio transcription (voiceTranslate/*, the audio upload, the transcripts).
// PCM WAV only. The "transcription" cuts the audio into utterances at silences as the speech stand-in does (20 ms
// frames, voiced when the RMS on the 16-bit scale is over 300, an utterance ends after 500 ms of silence) and writes
// one line per utterance: its times and a text computed from it (its energy peaks, i.e. syllables, and its length).
// translateStatus: 0 上传中 (started), 1 转写中 (uploaded and charged), 2 转写完成 (a few seconds later), 3 转写失败.
using System.Globalization;
using System.Text;
using Microsoft.AspNetCore.Http.Features;

static class Voice
{
    class Job { public int Id, Status = -1, Size; public Account A; public string Name, Lang, Key, Text; public decimal Price; public byte[] Audio; public DateTime Time, Done; }

    const int MaxMB = 100, WorkSeconds = 3;
    static readonly string[] Types = ["wav"], StatusStr = ["上传中", "转写中", "转写完成", "转写失败"];
    static readonly List<Job> Jobs = [];

    // The tariff (costType 9, 音频转写): 1 point a minute, a part of a minute counted whole.
    public static decimal Price(double seconds) => (decimal)Math.Ceiling(seconds / 60);
    static int StatusOf(Job j) => j.Status == 1 && DateTime.UtcNow >= j.Done ? 2 : j.Status;
    static IResult Json(object o) => Results.Text(Envelope.Json(o), "application/json; charset=utf-8");

    public static void Map(WebApplication app, Action<string, bool, Func<Req, Reply>> api, State st, Envelope env)
    {
        // The request is a plain RequstsPo (no dt), the answer the usual envelope.
        app.MapPost("/voiceTranslate/getVoiceTranslateConfig", () =>
        {
            string plain = Envelope.Json(new
            {
                allTypeList = Types, androidTypeList = Types, iosTypeList = Types, macTypeList = Types, winTypeList = Types, audioMaxSize = MaxMB, videoMaxSize = MaxMB,
                explain = new[] { "支持的格式：wav 音频（PCM 编码）", "文件大小不超过 {0} MB", "按音频时长计费：1点/分钟，不足一分钟按一分钟计，上传完成时扣除", "转写完成后可在历史记录中下载转写内容" }.Select(t => Lang.T(t, MaxMB)),
            });
            return Json(new { code = "SUCCESS", message = Lang.T("成功"), dt = env.Encrypt(plain), m5 = Envelope.Md5(plain) });
        });
        // The estimate: checks the file and the balance, and opens a job with the place and key of its upload.
        api("/voiceTranslate/calculateTranslateCost", true, r =>
        {
            string name = r.S("fileName") ?? "", lang = r.S("language");
            if (!Types.Contains(Path.GetExtension(name).TrimStart('.').ToLowerInvariant())) return Reply.Fail("不支持的文件格式，仅支持 wav 音频");
            if (r.I("fileSize") <= 0 || r.I("durationSec") <= 0) return Reply.Fail("音频内容为空");
            if (r.I("fileSize") > MaxMB << 20) return Reply.Fail(Lang.T("文件大小不能超过 {0} MB", MaxMB));
            if (!Data.Langs.Any(l => l.Locale == lang)) return Reply.Fail("请选择音频语言");
            decimal price = Price(r.I("durationSec"));
            if (r.User.Balance < price) return Reply.Fail(Lang.T("余额不足：需 {0} 点，当前余额 {1} 点", price.ToString("0.##"), r.User.Balance.ToString("0.##")), "DIA004");
            var j = new Job { Id = Jobs.Count + 1, A = r.User, Name = name, Lang = lang, Size = r.I("fileSize"), Price = price, Key = $"voice/{r.User.Id}/{Guid.NewGuid():N}.wav" };
            Jobs.Add(j);
            return Reply.Ok(new { translateId = j.Id, translateTotalPriceStr = Lang.Points(price), uploadUrl = r.Base + "voiceTranslate/upload", objectName = j.Key });
        });
        Job Find(Req r, int status) => Jobs.FirstOrDefault(j => j.Id == r.I("translateId") && j.Key == r.S("objectName") && j.A == r.User && j.Status == status);
        api("/voiceTranslate/startUploadFile", true, r =>
        {
            var j = Find(r, -1);
            if (j == null) return Reply.Fail("记录不存在或已开始上传");
            j.Status = 0;
            j.Time = DateTime.UtcNow;
            return Reply.Ok();
        });
        // The upload (HttpHelper.PostFile): multipart "file" to uploadUrl?key=objectName; the answer is plain JSON.
        app.MapPost("/voiceTranslate/upload", async (HttpContext c, string key) =>
        {
            c.Features.Get<IHttpMaxRequestBodySizeFeature>().MaxRequestBodySize = (MaxMB + 1) << 20;
            var file = (await c.Request.ReadFormAsync()).Files["file"];
            using var ms = new MemoryStream();
            if (file != null) await file.CopyToAsync(ms);
            lock (st)
            {
                var user = st.User(c.Request.Headers["tk"]);
                var j = Jobs.FirstOrDefault(x => x.Key == key && x.A == user && x.Status == 0);
                if (user == null) return Json(new { code = "DIA005", message = Lang.T("登录已失效，请重新登录") });
                if (j == null || file == null || ms.Length != j.Size) return Json(new { code = "DIA001", message = Lang.T("上传凭证无效或文件不一致") });
                j.Audio = ms.ToArray();
                return Json(new { code = "SUCCESS", message = Lang.T("成功") });
            }
        });
        // The upload is over: the audio (if it came) is measured, the price by its real length charged, and the transcript made.
        api("/voiceTranslate/endUploadFile", true, r =>
        {
            var j = Find(r, 0);
            if (j == null) return Reply.Fail("记录不存在或未开始上传");
            if (j.Audio == null) { j.Status = 3; return Reply.Fail("音频上传失败"); }
            string text = Transcribe(j.Audio, j.Lang.StartsWith("zh"), out double seconds);
            if (text == null) { j.Status = 3; return Reply.Fail("无法识别该音频，仅支持 PCM 编码的 wav 文件"); }
            j.Price = Price(seconds);
            if (r.User.Balance < j.Price) { j.Status = 3; return Reply.Fail(Lang.T("余额不足：需 {0} 点，当前余额 {1} 点", j.Price.ToString("0.##"), r.User.Balance.ToString("0.##")), "DIA004"); }
            r.User.Spend(9, "音频转写 " + j.Name, j.Price);
            (j.Text, j.Status, j.Done) = (text, 1, DateTime.UtcNow.AddSeconds(WorkSeconds));
            return Reply.Ok();
        });
        api("/voiceTranslate/getVoiceTranslateList", true, r =>
        {
            int num = Math.Max(1, r.I("pageNum")), size = r.I("pageSize") > 0 ? r.I("pageSize") : 10;
            var mine = Jobs.Where(j => j.A == r.User && j.Status >= 0).OrderByDescending(j => j.Id).ToList();
            var list = mine.Skip((num - 1) * size).Take(size).Select(j => new
            {
                id = j.Id, fileName = j.Name, translateStatus = StatusOf(j), translateStatusStr = Lang.T(StatusStr[StatusOf(j)]), translateTotalPriceStr = Lang.Points(j.Price), DrFileUrl = (string)null,
                translateTime = new DateTimeOffset(j.Time).ToOffset(TimeSpan.FromHours(8)).ToString("yyyy-MM-dd HH:mm:ss"),
            });
            return Reply.Ok(new { list, total = mine.Count, pageNum = num, pageSize = size, pages = (mine.Count + size - 1) / size });
        });
        // GET ?id=: the transcript as plain text; errors as {code, message}.
        app.MapGet("/voiceTranslate/downloadTranslateContent", (HttpContext c, int id) =>
        {
            lock (st)
            {
                var user = st.User(c.Request.Headers["tk"]);
                var j = Jobs.FirstOrDefault(x => x.Id == id && x.A == user);
                if (user == null) return Json(new { code = "DIA005", message = Lang.T("登录已失效，请重新登录") });
                if (j == null || StatusOf(j) != 2) return Json(new { code = "DIA001", message = Lang.T("转写尚未完成") });
                return Results.Text(j.Text, "text/plain; charset=utf-8");
            }
        });
    }

    // The WAV's PCM (8 or 16 bit, channels mixed) cut into utterances; null when it is no such WAV.
    static string Transcribe(byte[] b, bool zh, out double seconds)
    {
        seconds = 0;
        int channels = 0, rate = 0, bits = 0, pos = 12, data = -1, length = 0;
        if (b.Length < 12 || Encoding.ASCII.GetString(b, 0, 4) != "RIFF" || Encoding.ASCII.GetString(b, 8, 4) != "WAVE") return null;
        while (pos + 8 <= b.Length && data < 0)
        {
            string id = Encoding.ASCII.GetString(b, pos, 4);
            int size = BitConverter.ToInt32(b, pos + 4);
            if (id == "fmt " && pos + 24 <= b.Length && BitConverter.ToInt16(b, pos + 8) is 1 or -2)
                (channels, rate, bits) = (BitConverter.ToInt16(b, pos + 10), BitConverter.ToInt32(b, pos + 12), BitConverter.ToInt16(b, pos + 22));
            if (id == "data") (data, length) = (pos + 8, Math.Min(size, b.Length - pos - 8));
            pos += 8 + size + (size & 1);
        }
        if (data < 0 || channels < 1 || rate < 1000 || bits != 8 && bits != 16) return null;
        int block = channels * bits / 8, count = length / block, per = rate / 50;
        seconds = (double)count / rate;
        double Sample(int i)
        {
            double s = 0;
            for (int ch = 0, at = data + i * block; ch < channels; ch++, at += bits / 8)
                s += bits == 8 ? (b[at] - 128) * 256 : BitConverter.ToInt16(b, at);
            return s / channels;
        }
        var lines = new List<string>();
        int start = -1, lastVoiced = 0, silent = 0, syllables = 0, frames = count / per;
        bool rising = true;
        double peak = 0, valley = 0;
        void End()
        {
            int n = lastVoiced - start + 1;
            if (n >= 5 && syllables > 0)
            {
                string len = (n * 0.02).ToString("0.0", CultureInfo.InvariantCulture), k = (lines.Count + 1).ToString();
                lines.Add($"[{Time(start)} --> {Time(lastVoiced + 1)}] " + (zh ? $"语音片段{k}：{syllables}个音节，{len}秒" : $"Segment {k}: {syllables} syllables, {len} s"));
            }
            start = -1;
        }
        for (int f = 0; f < frames; f++)
        {
            double sum = 0;
            for (int i = f * per; i < (f + 1) * per; i++) sum += Sample(i) * Sample(i);
            double rms = Math.Sqrt(sum / per);
            bool voiced = rms > 300;
            if (start < 0 && voiced) (start, syllables, silent, rising, peak) = (f, 0, 0, true, 0);
            if (start < 0) continue;
            if (voiced) (silent, lastVoiced) = (0, f); else silent++;
            if (rising) { if (rms > peak) peak = rms; else if (rms < peak * 0.6) (syllables, rising, valley) = (syllables + 1, false, rms); }
            else if (rms < valley) valley = rms;
            else if (voiced && rms > valley * 1.5) (rising, peak) = (true, rms);
            if (silent >= 25) End();
        }
        if (start >= 0) End();
        if (lines.Count == 0) lines.Add(zh ? "（未识别到语音）" : "(no speech recognized)");
        return string.Join("\n", lines) + "\n";
    }

    static string Time(int frame) => TimeSpan.FromMilliseconds(frame * 20).ToString(@"hh\:mm\:ss\.ff");
}
