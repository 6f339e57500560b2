// Stand-in for the backend's AI answer calls (aiAnswer/*) and the Spark chat websocket they point at (api.md §4.5, §6.3).
// answerBeforeXf charges the question (1 point for each started 100 characters, a consumption record) and hands out the chat keys and this
// server's ws:// address; the websocket checks the signed address (HMAC-SHA256 over host, date and request line, the
// date within 5 minutes) and streams an answer computed from the question, a few characters a frame; answerAfter keeps it.
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

static class Spark
{
    class Answer { public int Id; public Account A; public string Title, Content; public decimal Price; }
    static readonly List<Answer> Answers = [];

    public static decimal Price(int length) => (length + 99) / 100;

    public static void Map(WebApplication app, Action<string, bool, Func<Req, Reply>> api, State st, IConfiguration cfg)
    {
        string appId = cfg["Spark:AppId"], key = cfg["Spark:ApiKey"], secret = cfg["Spark:ApiSecret"], domain = cfg["Spark:Domain"];
        api("/aiAnswer/answerBeforeXf", true, r =>
        {
            string title = r.S("title") ?? "";
            if (title.Trim() == "") return Reply.Fail("请输入问题");
            if (r.I("titleLength") != title.Length) return Reply.Fail("非法请求");
            decimal price = Price(title.Length);
            if (r.User.Balance < price) return Reply.Fail(Lang.T("余额不足：需 {0} 点，当前余额 {1} 点", price.ToString("0.##"), r.User.Balance.ToString("0.##")), "DIA004");
            r.User.Spend(0, "AI面试 " + (title.Length > 20 ? title[..20] + "…" : title), price); // costType 0: no tariff of its own
            var a = new Answer { Id = Answers.Count + 1, A = r.User, Title = title, Price = price };
            Answers.Add(a);
            return Reply.Ok(new { answerId = a.Id, appID = appId, apiKey = key, apiSecret = secret, domain, url = "ws" + r.Base[4..] + "v3.1/chat" });
        });
        api("/aiAnswer/answerAfter", true, r =>
        {
            var a = Answers.FirstOrDefault(x => x.Id == r.I("answerId") && x.A == r.User && x.Content == null);
            string content = r.S("content") ?? "";
            if (a == null || a.Title != r.S("title")) return Reply.Fail("回答记录不存在或已保存");
            if (r.S("contentLength") != content.Length.ToString()) return Reply.Fail("非法请求");
            a.Content = content;
            return Reply.Ok();
        });
        app.UseWebSockets();
        app.Map("/v3.1/chat", async (HttpContext c) =>
        {
            if (!c.WebSockets.IsWebSocketRequest) return Results.BadRequest();
            if (!Signed(c, key, secret)) return Results.Json(new { message = "HMAC signature cannot be verified" }, statusCode: 401);
            using var ws = await c.WebSockets.AcceptWebSocketAsync();
            string sid = Guid.NewGuid().ToString("N");
            async Task Send(object o) => await ws.SendAsync(Encoding.UTF8.GetBytes(Envelope.Json(o)), WebSocketMessageType.Text, true, default);
            string question = null;
            try
            {
                var e = JsonDocument.Parse(await Receive(ws)).RootElement;
                if (e.GetProperty("header").GetProperty("app_id").GetString() != appId) throw new InvalidDataException("app_id");
                if (e.GetProperty("parameter").GetProperty("chat").GetProperty("domain").GetString() != domain) throw new InvalidDataException("domain");
                question = e.GetProperty("payload").GetProperty("message").GetProperty("text").EnumerateArray().Last(t => t.GetProperty("role").GetString() == "user").GetProperty("content").GetString();
            }
            catch (Exception ex) { Console.WriteLine("chat: " + ex.Message); }
            if (string.IsNullOrWhiteSpace(question))
                await Send(new { header = new { code = 10163, message = "请求参数错误", sid, status = 2 } });
            else
            {
                var parts = Parts(question);
                for (int i = 0; i < parts.Count; i++)
                {
                    int status = i == 0 ? 0 : i == parts.Count - 1 ? 2 : 1;
                    await Send(new { header = new { code = 0, message = "Success", sid, status }, payload = new { choices = new { status, seq = i, text = new[] { new { content = parts[i], role = "assistant", index = 0 } } } } });
                    await Task.Delay(250);
                }
            }
            await ws.CloseAsync(WebSocketCloseStatus.NormalClosure, "", default);
            return Results.Empty;
        });
    }

    // The signature as the client makes it: host and date from the query, the request line of this path.
    static bool Signed(HttpContext c, string key, string secret)
    {
        var q = c.Request.Query;
        string host = q["host"], date = q["date"];
        if (host != c.Request.Host.Value || !DateTime.TryParseExact(date, "r", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal, out var d)
            || Math.Abs((DateTime.UtcNow - d).TotalMinutes) > 5) return false;
        string auth;
        try { auth = Encoding.UTF8.GetString(Convert.FromBase64String(q["authorization"])); } catch (FormatException) { return false; }
        var f = Regex.Matches(auth, "(\\w+)=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        string sig = Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(secret), Encoding.UTF8.GetBytes($"host: {host}\ndate: {date}\nGET {c.Request.Path} HTTP/1.1")));
        return f.GetValueOrDefault("api_key") == key && f.GetValueOrDefault("algorithm") == "hmac-sha256"
            && f.GetValueOrDefault("headers") == "host date request-line" && f.GetValueOrDefault("signature") == sig;
    }

    static async Task<string> Receive(WebSocket ws)
    {
        var ms = new MemoryStream();
        var buf = new byte[4096];
        WebSocketReceiveResult r;
        do { r = await ws.ReceiveAsync(buf, default); ms.Write(buf, 0, r.Count); } while (!r.EndOfMessage);
        return Encoding.UTF8.GetString(ms.ToArray());
    }

    // The stand-in answer: an outline chosen by the kind of question and its longest clauses, cut into pieces of 12 characters.
    public static List<string> Parts(string question)
    {
        string q = question.Trim();
        bool Is(string words) => Regex.IsMatch(q, words, RegexOptions.IgnoreCase);
        string how = Is("为什么|为何|原因|why") ? "先说明原因，再举一个亲身经历的例子，最后讲从中得到的收获。"
            : Is("如何|怎么|怎样|how") ? "按步骤回答：先说目标，再讲具体做法，最后讲结果和改进。"
            : Is("介绍|自己|yourself|introduce") ? "用一分钟介绍教育背景、主要经历和与岗位相关的优势。"
            : "先直接给出结论，再用一两个事实支撑，最后回到岗位要求。";
        var keys = Regex.Split(q, @"[\s\p{P}]+").Where(w => w.Length > 1).Distinct().OrderByDescending(w => w.Length).Take(3).ToList();
        string text = $"回答思路：{how}" + (keys.Count > 0 ? $"\n要点：围绕“{string.Join("”“", keys)}”展开。" : "") + $"\n（问题共{q.Length}字）";
        return Enumerable.Range(0, (text.Length + 11) / 12).Select(i => text.Substring(i * 12, Math.Min(12, text.Length - i * 12))).ToList();
    }
}
