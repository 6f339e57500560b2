// Stand-in for the backend's live translation calls (signature/getKeepupSin, signature/getMicrosoft*, cost/keepup,
// cost/endTranslate) and for the Microsoft text translator (POST /translate, v3). A session is opened by a signature
// and a key; each heartbeat pays the next 30 s at the tier's price a minute. The translation into a language is
// "[" + that language + "] " + the text, as the speech stand-in's.
using System.Text.Json;

static class Live
{
    class Session { public Account A; public int CostType; public string Key, Auth; public bool Ended; public Expend Spent; }

    // Points a minute by costType (the tariffs): 11 high precision, 7 (and 4) normal, 8 low price, 5 recognition.
    public static readonly Dictionary<int, decimal> Prices = new() { [11] = 3, [7] = 2, [4] = 2, [8] = 1, [5] = 0.5m };
    public const decimal LowMinutes = 5; // under this many minutes left a heartbeat answers DIA003
    static readonly Dictionary<string, Session> Sins = [], Keys = [];
    static readonly HashSet<string> Auths = [];

    public static decimal Beat(int costType) => Prices[costType] / 2;

    public static void Map(WebApplication app, Action<string, bool, Func<Req, Reply>> api, State st)
    {
        api("/signature/getKeepupSin", true, r =>
        {
            int type = r.I("costType");
            if (!Prices.ContainsKey(type)) return Reply.Fail("不支持的翻译类型");
            if (!Data.Langs.Any(l => l.Locale == r.S("from")) || !Data.Langs.Any(l => l.Text == r.S("to"))) return Reply.Fail("不支持的语言");
            if (r.User.Balance < Beat(type)) return Reply.Fail("余额不足，请充值后再开始翻译", "DIA004");
            string sin = Guid.NewGuid().ToString("N");
            Sins[sin] = new Session { A = r.User, CostType = type };
            return Reply.Ok(new { keepupSin = sin });
        });
        // One call for each tier; the signature must be this user's, for this tier, and is good once.
        foreach (var (path, type) in new[] { ("getMicrosoftSin", 11), ("getMicrosoftPuTong", 4), ("getMicrosoftVoice", 5), ("getMicrosoftSin7", 7), ("getMicrosoftSin8", 8) })
            api("/signature/" + path, true, r =>
            {
                if (!Sins.Remove(r.S("keepupSin") ?? "", out var s) || s.A != r.User || s.CostType != type) return Reply.Fail("签名无效，请重新开始翻译");
                s.Key = Guid.NewGuid().ToString("N");
                Keys[s.Key] = s;
                return Reply.Ok(new
                {
                    keepupKey = s.Key, authToken = "speech-token-" + Guid.NewGuid().ToString("N"), microsoftAccessKey = "speech-key-" + s.A.Id, microsoftAppId = "stand-in",
                    from = r.S("from"), to = r.S("to"), txtTranslateUrl = r.Base,
                });
            });
        api("/cost/keepup", true, r =>
        {
            if (!Keys.TryGetValue(r.S("keepupKey") ?? "", out var s) || s.A != r.User || s.Ended) return Reply.Fail("翻译已结束，请重新开始");
            decimal beat = Beat(s.CostType);
            if (s.A.Balance < beat) { s.Ended = true; return Reply.Fail("余额不足，翻译已停止，请充值", "DIA004"); }
            s.Spent = s.A.Spend(s.CostType, Data.Tariffs.FirstOrDefault(t => t.Type == s.CostType).Title ?? "普通版同传", beat, s.Spent); // one consumption record a session
            // Only the low price tier (8) translates text itself; its heartbeat hands on the translator's token.
            if (s.CostType == 8 && s.Auth == null) Auths.Add(s.Auth = Guid.NewGuid().ToString("N"));
            string plain = Envelope.Json(new { txtTranslateAuth = s.Auth });
            return s.A.Balance < Prices[s.CostType] * LowMinutes ? new Reply("DIA003", "余额过少，请及时充值", plain) : Reply.Ok(plain);
        });
        api("/cost/endTranslate", true, r =>
        {
            if (!Keys.TryGetValue(r.S("keepupKey") ?? "", out var s) || s.A != r.User) return Reply.Fail("翻译不存在");
            s.Ended = true;
            Keys.Remove(s.Key);
            if (s.Auth != null) Auths.Remove(s.Auth);
            return Reply.Ok();
        });

        // The text translator: [{"Text":...}] in, [{"translations":[{"text":...,"to":...}]}] out; errors as the v3 service gives them.
        app.MapPost("/translate", async (HttpContext c) =>
        {
            string body = await new StreamReader(c.Request.Body).ReadToEndAsync(), to = c.Request.Query["to"], auth = c.Request.Headers.Authorization;
            IResult Error(int status, int code, string message) => Results.Json(new { error = new { code, message } }, statusCode: status);
            lock (st)
                if (auth == null || !auth.StartsWith("Bearer ") || !Auths.Contains(auth[7..])) return Error(401, 401000, "The request is not authorized because credentials are missing or invalid.");
            if (c.Request.Query["api-version"] != "3.0") return Error(400, 400021, "The API version parameter is missing or invalid.");
            if (string.IsNullOrEmpty(to)) return Error(400, 400036, "The target language is not valid.");
            string[] texts;
            try { texts = JsonSerializer.Deserialize<JsonElement[]>(body).Select(e => e.GetProperty("Text").GetString()).ToArray(); }
            catch (Exception) { return Error(400, 400074, "The body of the request is not valid JSON."); }
            return Results.Text(Envelope.Json(texts.Select(t => new { translations = new[] { new { text = $"[{to}] {t}", to } } })), "application/json; charset=utf-8");
        });
    }
}
