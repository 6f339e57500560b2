// Stand-in for the backend's document translation (documentTranslate/*, file/uploadTranslateFile, the translated files).
// Plain text only; the "translation" puts "[target] " before each line that has text, and the status moves
// from waiting to translating to done over a few seconds after the start.
using System.Text;

static class Documents
{
    class Check { public Account A; public string Name, Src, Tgt; public long Size; public DateTime Until; }
    class Doc { public int Id; public Account A; public string Name, Src, Tgt, SrcKey, OutKey; public byte[] Data, Out; public int Chars, Status; public decimal Price; public DateTime Start; }

    const long MaxSize = 5 << 20;
    const int WaitSeconds = 2, DoneSeconds = 5;
    static readonly string[] StatusStr = ["未开始", "排队中", "翻译中", "翻译完成"];
    static readonly Dictionary<string, Check> Checks = [];
    static readonly List<Doc> Docs = [];
    static int lastId;

    // The price rule of the tariff (costType 21): 0.1 point a thousand characters, a part of a thousand counted whole.
    public static decimal Price(int chars) => Math.Ceiling(chars / 1000m) * 0.1m;

    // Status 0 not started, 1 waiting, 2 translating, 3 done: read from the time since the start.
    static int StatusOf(Doc d)
    {
        if (d.Status == 0) return 0;
        double s = (DateTime.UtcNow - d.Start).TotalSeconds;
        return s < WaitSeconds ? 1 : s < DoneSeconds ? 2 : 3;
    }

    public static void Map(WebApplication app, Action<string, bool, Func<Req, Reply>> api, State st)
    {
        api("/documentTranslate/getTranslateDescribe", true, r => Reply.Ok(new
        {
            explain = new[] { "支持的格式：txt 纯文本文档（UTF-8 编码）", "文件大小不超过 {0} MB", "按字数计费：0.1点/千字，不足一千字按一千字计，开始翻译时扣除", "翻译完成后可在历史记录中下载译文" }.Select(t => Lang.T(t, MaxSize >> 20)),
            value = new[] { new { contentTypes = new[] { "text/plain" }, fileExtensions = new[] { ".txt" }, format = "PlainText", versions = new string[0] } },
        }));
        api("/documentTranslate/checkTranslate", true, r =>
        {
            string name = r.S("fileName") ?? "", src = r.S("sourceLanguage"), tgt = r.S("targetLanguage");
            if (!name.EndsWith(".txt", StringComparison.OrdinalIgnoreCase)) return Reply.Fail("不支持的文件格式，仅支持 txt 文档");
            if (r.I("fileSize") <= 0) return Reply.Fail("文档内容为空");
            if (r.I("fileSize") > MaxSize) return Reply.Fail(Lang.T("文件大小不能超过 {0} MB", MaxSize >> 20));
            if (!Data.Langs.Any(l => l.Text == src) || !Data.Langs.Any(l => l.Text == tgt)) return Reply.Fail("请选择源语言和目标语言");
            if (src == tgt) return Reply.Fail("源语言和目标语言不能相同");
            if (r.User.Balance <= 0) return Reply.Fail("余额不足，请先充值");
            string key = Guid.NewGuid().ToString("N");
            Checks[key] = new Check { A = r.User, Name = name, Size = r.I("fileSize"), Src = src, Tgt = tgt, Until = DateTime.UtcNow.AddMinutes(30) };
            return Reply.Ok(new { key });
        });
        // The upload answers plain JSON (dt is an object): the characters and the price of the document.
        app.MapPost("/file/uploadTranslateFile", async (HttpContext c) =>
        {
            var form = await c.Request.ReadFormAsync();
            var file = form.Files["file"];
            byte[] data = null;
            if (file != null) { using var ms = new MemoryStream(); await file.CopyToAsync(ms); data = ms.ToArray(); }
            object Fail(string m, string code = "DIA001") => new { code, message = Lang.T(m) };
            object answer;
            lock (st)
            {
                var user = st.User(c.Request.Headers["tk"]);
                string key = c.Request.Query["key"];
                string text = null;
                try { text = data == null ? null : new UTF8Encoding(false, true).GetString(data).TrimStart('\uFEFF'); } catch (ArgumentException) { }
                if (user == null) answer = Fail("登录已失效，请重新登录", "DIA005");
                else if (key == null || !Checks.Remove(key, out var k) || k.A != user || k.Until < DateTime.UtcNow) answer = Fail("上传凭证无效，请重新选择文件");
                else if (data == null || data.Length != k.Size || file.FileName != k.Name) answer = Fail("文件与校验信息不一致，请重新上传");
                else if (text == null) answer = Fail("无法识别文档编码，请保存为 UTF-8 编码后重试");
                else
                {
                    int chars = text.EnumerateRunes().Count(x => !Rune.IsWhiteSpace(x));
                    decimal price = Price(chars);
                    if (chars == 0) answer = Fail("文档内容为空");
                    else if (user.Balance < price) answer = Fail(Lang.T("余额不足：本文档共 {0} 字，需 {1} 点，当前余额 {2} 点", chars, price.ToString("0.##"), user.Balance.ToString("0.##")));
                    else
                    {
                        var d = new Doc { Id = ++lastId, A = user, Name = k.Name, Src = k.Src, Tgt = k.Tgt, Data = data, Chars = chars, Price = price, SrcKey = Guid.NewGuid().ToString("N") };
                        Docs.Add(d);
                        answer = new { code = "SUCCESS", message = Lang.T("成功"), dt = new { translateDesc = Lang.T("本文档共 {0} 字，需 {1} 点", chars, price.ToString("0.##")), translateId = d.Id } };
                    }
                }
            }
            return Results.Text(Envelope.Json(answer), "application/json; charset=utf-8");
        });
        // Starting charges the price; the translated file is made at once and served when the status is done.
        api("/documentTranslate/startTranslate", true, r =>
        {
            var d = Docs.FirstOrDefault(x => x.Id == r.I("translateId") && x.A == r.User);
            if (d == null) return Reply.Fail("记录不存在");
            if (d.Status != 0) return Reply.Fail("该文档已开始翻译");
            if (r.User.Balance < d.Price) return Reply.Fail(Lang.T("余额不足：本文档共 {0} 字，需 {1} 点，当前余额 {2} 点", d.Chars, d.Price.ToString("0.##"), r.User.Balance.ToString("0.##")));
            r.User.Spend(21, "文档翻译 " + d.Name, d.Price);
            string text = new UTF8Encoding(false).GetString(d.Data).TrimStart('\uFEFF');
            d.Out = Encoding.UTF8.GetBytes(string.Join("\n", text.Split('\n').Select(l => l.Trim() == "" ? l : $"[{d.Tgt}] " + l)));
            d.OutKey = Guid.NewGuid().ToString("N");
            d.Status = 1;
            d.Start = DateTime.UtcNow;
            return Reply.Ok();
        });
        api("/documentTranslate/getTranslateList", true, r =>
        {
            int num = Math.Max(1, r.I("pageNum")), size = r.I("pageSize") > 0 ? r.I("pageSize") : 10;
            var mine = Docs.Where(x => x.A == r.User).OrderByDescending(x => x.Id).ToList();
            var list = mine.Skip((num - 1) * size).Take(size).Select(d =>
            {
                int s = StatusOf(d);
                return new
                {
                    id = d.Id, sourceFileName = d.Name, sourceFileUrl = Url(r.Base, d.SrcKey, d.Name), targetFileUrl = s == 3 ? Url(r.Base, d.OutKey, OutName(d)) : null, DrFileUrl = (string)null,
                    targetLanguage = Lang.T(Data.Langs.First(l => l.Text == d.Tgt).TextName), totalCharacterCnt = d.Chars, translateStatus = s, translateStatusStr = Lang.T(StatusStr[s]),
                    translateTotalPrice = d.Price, translateTotalPriceStr = Lang.Points(d.Price),
                };
            });
            return Reply.Ok(new { list, total = mine.Count, pageNum = num, pageSize = size, pages = (mine.Count + size - 1) / size });
        });
        api("/documentTranslate/delTranslate", true, r => Docs.RemoveAll(x => x.Id == r.I("translateId") && x.A == r.User) > 0 ? Reply.Ok() : Reply.Fail("记录不存在"));
        app.MapGet("/file/{key}/{name}", (string key, string name) =>
        {
            lock (st)
            {
                var d = Docs.FirstOrDefault(x => x.SrcKey == key || x.OutKey == key && StatusOf(x) == 3);
                return d == null ? Results.NotFound() : Results.Bytes(key == d.SrcKey ? d.Data : d.Out, "text/plain; charset=utf-8");
            }
        });
    }

    static string OutName(Doc d) => Path.GetFileNameWithoutExtension(d.Name) + "_" + d.Tgt + Path.GetExtension(d.Name);
    static string Url(string b, string key, string name) => b + "file/" + key + "/" + Uri.EscapeDataString(name);
}
