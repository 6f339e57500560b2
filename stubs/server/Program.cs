// Stand-in for the translation client's backend (qjbl.Https) and payment service (qjbl.HttpsPay): the account, settings, balance and payment calls, with the real envelope.
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.RegularExpressions;
using QRCoder;

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
builder.WebHost.UseUrls("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "5080"));
var app = builder.Build();
app.Use(async (c, next) => { Lang.Use(c); await next(c); }); // the language of the answers (Lang.cs)
var cfg = app.Configuration;
var env = new Envelope(cfg["Envelope:Key"], cfg["Envelope:Iv"]);
var st = new State { TokenDays = cfg.GetValue("Backend:TokenDays", 30), CodeMinutes = cfg.GetValue("Backend:CodeMinutes", 5) };

// One call of the standard envelope: the body's dt is decrypted and its m5 checked; the answer is always HTTP 200.
void Api(string path, bool auth, Func<Req, Reply> f) => app.MapPost(path, async (HttpContext c) =>
{
    string body = await new StreamReader(c.Request.Body).ReadToEndAsync();
    Reply r;
    lock (st)
        try
        {
            Account user = null;
            if (auth && (user = st.User(c.Request.Headers["tk"])) == null) r = Reply.Fail("登录已失效，请重新登录", "DIA005");
            else
            {
                JsonElement p = default;
                if (body.Trim() != "")
                {
                    var e = JsonDocument.Parse(body).RootElement;
                    string plain = env.Decrypt(e.GetProperty("dt").GetString());
                    if (Envelope.Md5(plain) != e.GetProperty("m5").GetString()) throw new InvalidDataException("m5 does not match dt");
                    p = JsonDocument.Parse(plain).RootElement;
                }
                r = f(new Req(p, user, $"http://{c.Request.Host}/"));
            }
        }
        catch (Exception ex) { Console.WriteLine($"{path}: {ex.Message}"); r = Reply.Fail("非法请求"); }
    var answer = r.Plain == null ? Envelope.Json(new { code = r.Code, message = Lang.T(r.Message) })
        : Envelope.Json(new { code = r.Code, message = Lang.T(r.Message), dt = env.Encrypt(r.Plain), m5 = Envelope.Md5(r.Plain) });
    return Results.Text(answer, "application/json; charset=utf-8");
});

Reply Token(Account a) => Reply.Ok(st.NewToken(a)); // the login answers carry the raw token string, not JSON
string Printed(string what, string account, string code) { Console.WriteLine($"{what} for {account}: {code}"); return code; }

Api("/login/getImgCode", false, r =>
{
    string code = st.Issue(st.Captchas, r.S("accountNum") + "|" + r.I("verifyCodeType"), 4);
    Printed("captcha", r.S("accountNum"), code);
    return Reply.Ok(new { codeImg = Convert.ToBase64String(Png.Captcha(code)) });
});
// verifyCodeType: 0 register, 1 reset password, 3 sign in by code (FLoginByCode4K's regType).
Api("/login/getVerifyCode", false, r =>
{
    string acc = r.S("accountNum"); int type = r.I("verifyCodeType");
    if (!State.IsAccount(acc)) return Reply.Fail("手机号码或邮箱不正确");
    if ((type == 0) == st.Accounts.ContainsKey(acc)) return Reply.Fail(type == 0 ? "该账号已注册" : "该账号未注册");
    if (!st.Take(st.Captchas, acc + "|" + type, r.S("imgCode"), true)) return Reply.Fail("图形验证码错误或已过期");
    Printed("code", acc, st.Issue(st.Codes, acc + "|" + type, 6));
    return Reply.Ok();
});
Api("/login/regByCodePo", false, r =>
{
    string acc = r.S("accountNum"), pwd = r.S("accountPwd");
    if (!State.IsAccount(acc)) return Reply.Fail("手机号码或邮箱不正确");
    if (st.Accounts.ContainsKey(acc)) return Reply.Fail("该账号已注册");
    if (string.IsNullOrEmpty(pwd) || pwd != r.S("verAccountPwd")) return Reply.Fail("请输入密码，两次输入的密码须一致");
    if (!st.Take(st.Codes, acc + "|0", r.S("code"), false)) return Reply.Fail("验证码错误或已过期");
    st.Accounts[acc] = new Account { Num = acc, Pwd = pwd, Id = st.Accounts.Count + 1, Nick = acc.Contains('@') ? acc[..acc.IndexOf('@')] : "用户" + acc[^4..] };
    return Reply.Ok();
});
Api("/login/login", false, r =>
    st.Accounts.TryGetValue(r.S("accountNum") ?? "", out var a) && a.Pwd == r.S("accountPwd") ? Token(a) : Reply.Fail("账号或密码错误"));
Api("/login/loginByCode", false, r =>
{
    if (!st.Accounts.TryGetValue(r.S("accountNum") ?? "", out var a)) return Reply.Fail("该账号未注册");
    return st.Take(st.Codes, a.Num + "|3", r.S("verifyCode"), false) ? Token(a) : Reply.Fail("验证码错误或已过期");
});
Api("/login/changePwd", false, r =>
{
    string pwd = r.S("accountPwd");
    if (!st.Accounts.TryGetValue(r.S("accountNum") ?? "", out var a)) return Reply.Fail("该账号未注册");
    if (string.IsNullOrEmpty(pwd) || pwd != r.S("verAccountPwd")) return Reply.Fail("请输入密码，两次输入的密码须一致");
    if (!st.Take(st.Codes, a.Num + "|1", r.S("code"), false)) return Reply.Fail("验证码错误或已过期");
    a.Pwd = pwd;
    foreach (var t in st.Tokens.Where(t => t.Value.A == a).ToList()) st.Tokens.Remove(t.Key); // signed out everywhere
    return Reply.Ok();
});
// QR sign-in: the QR holds a URL of this server; opening it (GET /qr/<state>) with an account and password confirms.
Api("/login/createLoginQrcode", false, r =>
{
    string state = Guid.NewGuid().ToString("N");
    st.Qrs[state] = new Qr { Until = DateTime.UtcNow.AddMinutes(st.CodeMinutes) };
    byte[] png = PngByteQRCodeHelper.GetQRCode(Printed("qr", "sign-in", r.Base + "qr/" + state), QRCodeGenerator.ECCLevel.M, 6);
    return Reply.Ok(new { state, imgBase64 = Convert.ToBase64String(png) });
});
// qrcodeStatus: 0 waiting, 1 expired, 2 confirmed (with the token), 3 cancelled.
Api("/login/pcQrcodeLogin", false, r =>
{
    string state = r.S("state") ?? "";
    if (!st.Qrs.TryGetValue(state, out var q) || q.Until < DateTime.UtcNow) return Reply.Ok(new { qrcodeStatus = 1 });
    if (q.Cancelled || q.User != null) st.Qrs.Remove(state);
    return Reply.Ok(q.Cancelled ? new { qrcodeStatus = 3, token = (string)null } : q.User != null ? new { qrcodeStatus = 2, token = st.NewToken(q.User) } : new { qrcodeStatus = 0, token = (string)null });
});
app.MapGet("/qr/{state}", (string state, string account, string pwd, string cancel) =>
{
    string text;
    lock (st)
        if (!st.Qrs.TryGetValue(state, out var q) || q.Until < DateTime.UtcNow) text = "二维码已过期";
        else if (cancel != null) { q.Cancelled = true; text = "已取消登录"; }
        else if (account != null && st.Accounts.TryGetValue(account, out var a) && a.Pwd == pwd) { q.User = a; text = "已确认登录，请回到电脑端"; }
        else text = (account != null ? "账号或密码错误<br>" : "") + "<form>账号 <input name=account><br>密码 <input name=pwd type=password><br><button>确认登录</button> <a href=?cancel=1>取消</a></form>";
    return Results.Content($"<html><meta charset=utf-8><body>{text}</body></html>", "text/html; charset=utf-8");
});
// The two documents under the client's H5Url (XieYi): yonghu.html the user agreement, yingshi.html the privacy policy.
app.MapGet("/h5/{doc}", (string doc) => Data.Docs.TryGetValue(doc, out var d)
    ? Results.Content($"<html><head><meta charset=utf-8><title>{d.Title}</title></head><body><h1>{d.Title}</h1>{string.Concat(d.Paragraphs.Select(p => $"<p>{p}</p>"))}</body></html>", "text/html; charset=utf-8")
    : Results.NotFound());

Api("/meInfo/getMeInfo", true, r => Reply.Ok(new
{
    accountNum = r.User.Num, accountTyp = "1", balance = r.User.Balance, balanceStr = r.User.Balance.ToString("0.##"),
    consumerId = r.User.Id, consumerType = 1, nickname = r.User.Nick, regionCode = r.User.Region, setmealCnt = r.User.HeldNow().Count(), setmealSurplusMin = r.User.HeldNow().Sum(h => h.Minutes),
}));
// The packages still held: not expired, minutes left.
Api("/meInfo/getMeSetmealList", true, r => Reply.Ok(new
{
    list = r.User.HeldNow().Select(h => new { setmealName = Lang.T(h.Name), icon = "", endDate = h.Until.ToOffset(TimeSpan.FromHours(8)).ToString("yyyy-MM-dd HH:mm"), surplusDurationStr = Lang.T("{0}小时{1}分钟", h.Minutes / 60, h.Minutes % 60) }),
}));
Api("/meInfo/getAzureVoiceRegionList", true, r =>
    Reply.Ok(Data.Regions.Select(x => new { defaultRegion = x.Code == Data.DefaultRegion ? 1 : 0, description = Lang.T(x.Description), regionCode = x.Code, regionExplain = Lang.T(x.Explain) })));
Api("/meInfo/updateRegionCode", true, r =>
{
    string code = r.S("regionCode");
    if (!Data.Regions.Any(x => x.Code == code)) return Reply.Fail("不支持的区域");
    r.User.Region = code;
    return Reply.Ok();
});
// languageType: 11 (and 1, 6) speech languages as locales; 12 (and 2, 3, 4) text languages.
Api("/transLangue/getLanguageList", true, r => Reply.Ok(r.I("languageType") switch
{
    1 or 6 or 11 => Data.Langs.Select(l => new { languageCode = l.Locale, languageName = Lang.T(l.LocaleName), languageInitial = l.Initial }).ToList(),
    2 or 3 or 4 or 12 => Data.Langs.Select(l => new { languageCode = l.Text, languageName = Lang.T(l.TextName), languageInitial = l.Initial }).ToList(),
    _ => [],
}));
// Swaps the pair: the new source is the speech language of the old target, and the other way round.
Api("/transLangue/switchLanguage", true, r =>
{
    var from = Data.Langs.FirstOrDefault(l => l.Text == r.S("toCode"));
    var to = Data.Langs.FirstOrDefault(l => l.Locale == r.S("fromCode"));
    if (from == null || to == null) return Reply.Fail("该语言不支持互换");
    return Reply.Ok(new { fromCode = from.Locale, fromCodeName = Lang.T(from.LocaleName), toCode = to.Text, toCodeName = Lang.T(to.TextName) });
});
Api("/expense/getExpenseListForWin", true, r => Reply.Ok(Data.Tariffs.Select(t => new { costType = t.Type, title = Lang.T(t.Title), explains = Lang.T(t.Explains) })));
Api("/cost/getRechargeDetailList", true, r =>
{
    int num = Math.Max(1, r.I("pageNum")), size = r.I("pageSize") > 0 ? r.I("pageSize") : 10;
    var list = r.User.Recharges.OrderByDescending(x => x.Id).Skip((num - 1) * size).Take(size).Select(x => new
    {
        balanceStr = x.Balance.ToString("0.##"), createTime = x.Time.ToString(), rechargeId = x.Id, rechargeMoneyStr = Lang.Composed(x.MoneyStr, true),
        createTimeStr = DateTimeOffset.FromUnixTimeMilliseconds(x.Time).ToOffset(TimeSpan.FromHours(8)).ToString("yyyy-MM-dd HH:mm:ss"),
        rechargeType = x.Type, rechargeTypeStr = Lang.Composed(x.TypeStr, true), recharStuas = Lang.T("充值成功"),
    });
    return Reply.Ok(new { list, total = r.User.Recharges.Count, pageSize = size });
});
// Consumption records, newest first (added by the calls that charge the balance).
Api("/cost/getExpendDetailList", true, r =>
{
    int num = Math.Max(1, r.I("pageNum")), size = r.I("pageSize") > 0 ? r.I("pageSize") : 10;
    string T(long ms) => DateTimeOffset.FromUnixTimeMilliseconds(ms).ToOffset(TimeSpan.FromHours(8)).ToString("yyyy-MM-dd HH:mm:ss");
    var list = r.User.Expends.OrderByDescending(x => x.Id).Skip((num - 1) * size).Take(size).Select(x => new
    {
        consumeMoneyStr = Lang.Points(x.Points), costType = x.CostType, orderId = x.Id, orderName = Lang.Composed(x.Name, false), orderNum = x.Num,
        startDate = T(x.Start), endDate = T(x.End), translateTime = Lang.T("{0}分{1}秒", (x.End - x.Start) / 60000, (x.End - x.Start) / 1000 % 60),
    });
    return Reply.Ok(new { list, total = r.User.Expends.Count, pageNum = num, pageSize = size, pages = (r.User.Expends.Count + size - 1) / size });
});
// Recharge cards (卡密): the stand-in sells none, so it knows only the cards a test issued (POST /test/card).
Api("/cost/chkCardRecharge", true, r => st.Card(r.S("cardNum"), r.S("trxNum")) is { } c ? Reply.Ok(new { balance = c.Points, balanceStr = c.Points.ToString("0.##") }) : Reply.Fail("卡号或卡密错误"));
Api("/cost/cardRecharge", true, r =>
{
    if (st.Card(r.S("cardNum"), r.S("trxNum")) is not { } c) return Reply.Fail("卡号或卡密错误");
    st.Cards.Remove(c.Num);
    r.User.Recharge(3, "卡密充值", c.Points.ToString("0.##") + "点", c.Points);
    return Reply.Ok(new { balance = r.User.Balance, balanceStr = r.User.Balance.ToString("0.##") });
});
app.MapPost("/test/card", (int points) =>
{
    lock (st)
    {
        var c = new Card(RandomNumberGenerator.GetInt32(100000000, 999999999).ToString(), Guid.NewGuid().ToString("N")[..8], points);
        st.Cards[c.Num] = c;
        return Results.Json(new { cardNum = c.Num, trxNum = c.Pwd });
    }
});

// The payment service (qjbl.HttpsPay): plain JSON in and out, no token; the buyer is the body's accountNum.
void Pay(string path, Func<Req, object> f) => app.MapPost(path, async (HttpContext c) =>
{
    string body = await new StreamReader(c.Request.Body).ReadToEndAsync();
    object r;
    lock (st)
        try { r = f(new Req(body.Trim() == "" ? default : JsonDocument.Parse(body).RootElement, null, $"http://{c.Request.Host}/")); }
        catch (Exception ex) { Console.WriteLine($"{path}: {ex.Message}"); r = null; }
    return Results.Text(Envelope.Json(r ?? new { code = "DIA001", message = Lang.T("非法请求") }), "application/json; charset=utf-8");
});
object PayOk(object dt) => new { code = "SUCCESS", message = Lang.T("成功"), dt };
object PayFail(string message) => new { code = "DIA001", message = Lang.T(message) };
decimal M(decimal d) => d + 0.00m; // amounts go out with two decimals, as 79.00
string Discount(decimal pay, decimal price) => pay < price ? Lang.T("{0}折", (pay / price * 10).ToString("0.#"), ((1 - pay / price) * 100).ToString("0")) : "";
decimal? Dec(string s) => decimal.TryParse(s, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : null;
// An unpaid order at the server's own price; its QR is the order's URL on this server.
object NewOrder(Req r, Account a, string method, decimal price, decimal points, Data.Pack pack)
{
    var o = new Order { No = DateTime.UtcNow.ToString("yyyyMMddHHmmss") + (st.Orders.Count + 1).ToString("D4"), A = a, Method = method, Price = price, Points = points, Pack = pack };
    st.Orders[o.No] = o;
    return PayOk(new { outTradeNo = o.No, qrcodeBase64 = Convert.ToBase64String(PngByteQRCodeHelper.GetQRCode(r.Base + "pay/" + o.No, QRCodeGenerator.ECCLevel.M, 6)) });
}
Pay("/websitePay/getPointList", r => PayOk(new
{
    description = Lang.T("1元=10点，点数长期有效"), discount = 0,
    pointDetailsList = Data.PointPacks.Select(row => row.Select(p => new
    {
        discount = Discount(p.Pay, p.Price), payMoney = M(p.Pay), payMoneyStr = p.Pay.ToString("0.00"), point = p.Point.ToString(), pointStr = Lang.Points(p.Point),
        pointDesc = p.Pay < p.Price ? Lang.T("立省{0}元", (p.Price - p.Pay).ToString("0.##")) : "", pointId = p.Id, price = p.Price.ToString("0.00"), priceStr = p.Price.ToString("0.00"),
    })),
}));
Pay("/websitePay/getSetmealList", r => PayOk(Data.Setmeals.Select(g => new
{
    title = Lang.T(g.Title),
    setmealDetailsList = g.Packs.Select(p => new
    {
        costType = p.CostType, costTypeStr = Lang.T(p.CostType == 11 ? "高精版" : "普通版"), currentPrice = M(p.Price), currentPriceStr = p.Price.ToString("0.00"), dayNum = Lang.T("{0}天", p.Days),
        discount = Discount(p.Price, p.Orig), duration = p.Minutes, origPrice = M(p.Orig), origPriceStr = p.Orig.ToString("0.00"), setmealId = p.Id, setmealImg = "",
        setmealName = Lang.T(p.Name), setmealType = p.Type, setmealTypeStr = Lang.T(p.Type == 2 ? "时长套餐" : "月卡套餐"),
    }),
})));
foreach (var (path, method) in new[] { ("createQrcodePointRechargeAliOrder2", "支付宝"), ("createWebsiteRechargeWxOrder", "微信") })
    Pay("/websitePay/" + path, r =>
    {
        var p = Data.PointPacks.SelectMany(x => x).FirstOrDefault(x => x.Id == r.I("pointId"));
        if (!st.Accounts.TryGetValue(r.S("accountNum") ?? "", out var a)) return PayFail("账号不存在");
        if (p == null || r.S("rechargePoint") != p.Point.ToString()) return PayFail("点数套餐不存在");
        if (Dec(r.S("paySum")) != p.Pay) return PayFail("价格已变动，请刷新后重试");
        return NewOrder(r, a, method, p.Pay, p.Point, null);
    });
foreach (var (path, method) in new[] { ("createQrcodeSetmealRechargeAliOrder2", "支付宝"), ("createQrcodeSetmealRechargeWxOrder", "微信") })
    Pay("/websitePay/" + path, r =>
    {
        var p = Data.Setmeals.SelectMany(g => g.Packs).FirstOrDefault(x => x.Id == r.I("setmealId"));
        if (!st.Accounts.TryGetValue(r.S("accountNum") ?? "", out var a)) return PayFail("账号不存在");
        if (p == null) return PayFail("套餐不存在");
        if (Dec(r.S("currentPrice")) != p.Price) return PayFail("价格已变动，请刷新后重试");
        return NewOrder(r, a, method, p.Price, 0, p);
    });
app.MapGet("/pay/{no}", (string no) =>
{
    string text;
    lock (st)
        text = st.Orders.TryGetValue(no, out var o)
            ? $"订单号 {o.No}<br>{(o.Pack != null ? o.Pack.Name : o.Points + "点")}<br>{o.Method}支付 ￥{o.Price:0.00}<br>{(o.Paid ? "已支付" : "待支付")}" : "订单不存在";
    return Results.Content($"<html><meta charset=utf-8><body>{text}</body></html>", "text/html; charset=utf-8");
});
// Test only: marks an order paid, which credits the points or the package and adds the recharge record.
app.MapPost("/test/pay/{no}", (string no) =>
{
    lock (st)
    {
        if (!st.Orders.TryGetValue(no, out var o) || o.Paid) return Results.Json(new { code = "DIA001", message = "订单不存在或已支付" });
        o.Paid = true;
        if (o.Pack != null) o.A.Packs.Add(new Held(o.Pack.Name, o.Pack.CostType, o.Pack.Minutes, DateTimeOffset.UtcNow.AddDays(o.Pack.Days)));
        o.A.Recharge(o.Pack != null ? 2 : 1, (o.Pack != null ? "套餐充值 " + o.Pack.Name : $"点数充值 {o.Points}点") + $"（{o.Method}）", $"￥{o.Price:0.00}", o.Points);
        return Results.Json(new { code = "SUCCESS", message = "成功" });
    }
});

Api("/system/getBanner", false, r => Reply.Ok(new[] { new { bannerFlag = "1", imgUrl = r.Base + "banner.png", title = Lang.T("文档翻译"), toUrl = r.Base + "banner.png" } }));
app.MapGet("/banner.png", () => Results.Bytes(Png.Banner(), "image/png"));
Api("/system/chkAppUpd", false, r =>
{
    string last = cfg["Backend:AppVersion"];
    return Reply.Ok(new
    {
        isShowActivationCode = "0", isShowInternalPurchase = "0", isShowDocumentTranslate = 1, isShowvoiceTranslate = 1, lastVer = last,
        updateFlag = last == r.S("appVer") ? "0" : "1", updateType = "0", url = cfg["Backend:AppUrl"] is { Length: > 0 } u ? u : r.Base + "download/cylaNex.exe", verExplain = "",
    });
});
// The update that chkAppUpd points at: the built stand-in installer (stubs/installer).
app.MapGet("/download/cylaNex.exe", () => Results.Bytes(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "../../../../installer/bin/Debug/net48/installer.exe")), "application/octet-stream"));
Api("/system/errLog", false, r =>
{
    Console.WriteLine($"errLog {r.S("className")}: {r.S("exceptionMsg")} ({r.S("requestUri")})");
    return Reply.Ok();
});
Documents.Map(app, Api, st);
Voice.Map(app, Api, st, env);
Live.Map(app, Api, st);
Spark.Map(app, Api, st, cfg);
// A test's own call, not the client's: credits points to an account (as a paid recharge would, without its record).
app.MapGet("/test/points", (string account, decimal points) =>
{
    lock (st) if (st.Accounts.TryGetValue(account, out var a)) { a.Balance += points; return Results.Text(a.Balance.ToString("0.##")); }
    return Results.NotFound();
});
// A test's own call too: adds n point recharges to an account, its k-th record worth k points, one minute apart.
app.MapGet("/test/recharge", (string account, int n) =>
{
    lock (st)
    {
        if (!st.Accounts.TryGetValue(account, out var a)) return Results.NotFound();
        for (int i = 0, k = a.Recharges.Count + 1; i < n; i++, k++)
            a.Recharges.Add(new Recharge(k, DateTimeOffset.UtcNow.AddMinutes(i - n).ToUnixTimeMilliseconds(), 1, "点数充值", k.ToString(), a.Balance += k));
        return Results.Text(a.Balance.ToString("0.##"));
    }
});

app.Run();

record Reply(string Code, string Message, string Plain)
{
    public static Reply Ok(object payload = null) => new("SUCCESS", "成功", payload as string ?? Envelope.Json(payload ?? new { }));
    public static Reply Fail(string message, string code = "DIA001") => new(code, message, null);
}

record Req(JsonElement P, Account User, string Base)
{
    JsonElement? Get(string n) => P.ValueKind == JsonValueKind.Object && P.TryGetProperty(n, out var v) ? v : null;
    public string S(string n) => Get(n) is { ValueKind: JsonValueKind.String } v ? v.GetString() : null;
    public int I(string n) => Get(n) is { ValueKind: JsonValueKind.Number } v ? v.GetInt32() : 0;
}

// AES-CBC-PKCS7 with the UTF-8 key and IV strings, hex text (lowercase out, either case in); lowercase MD5 of the UTF-8 text.
class Envelope(string key, string iv)
{
    static readonly JsonSerializerOptions Js = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    public static string Json(object o) => JsonSerializer.Serialize(o, Js);
    public static string Md5(string s) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(s)));
    Aes Make() { var a = Aes.Create(); a.Key = Encoding.UTF8.GetBytes(key); return a; }
    public string Encrypt(string s) { using var a = Make(); return Convert.ToHexStringLower(a.EncryptCbc(Encoding.UTF8.GetBytes(s), Encoding.UTF8.GetBytes(iv))); }
    public string Decrypt(string hex) { using var a = Make(); return Encoding.UTF8.GetString(a.DecryptCbc(Convert.FromHexString(hex), Encoding.UTF8.GetBytes(iv))); }
}

class Account
{
    public string Num, Pwd, Nick, Region = Data.DefaultRegion; public int Id; public decimal Balance { get; set; } public List<Recharge> Recharges = [];
    public List<Expend> Expends = []; public List<Held> Packs = [];
    public IEnumerable<Held> HeldNow() => Packs.Where(h => h.Until > DateTimeOffset.UtcNow && h.Minutes > 0);
    // rechargeType: 1 points bought, 2 a package bought, 3 a recharge card.
    public void Recharge(int type, string what, string money, decimal points)
    {
        Balance += points;
        Recharges.Add(new(Recharges.Count + 1, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), type, what, money, Balance));
    }
    // Charges points for a use (costType, name) and records it; a session's later charges (into) extend its record.
    public Expend Spend(int costType, string name, decimal points, Expend into = null)
    {
        long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        Balance -= points;
        if (into == null) Expends.Add(into = new Expend { Id = Expends.Count + 1, Num = $"XF{now}{Expends.Count + 1:D3}", CostType = costType, Name = name, Start = now });
        into.End = now;
        into.Points += points;
        return into;
    }
}
record Recharge(int Id, long Time, int Type, string TypeStr, string MoneyStr, decimal Balance);
// One consumption record: what was used (costType, name, order number), from/to in Unix ms, the points charged.
class Expend { public int Id, CostType; public string Num, Name; public long Start, End; public decimal Points; }
record Held(string Name, int CostType, int Minutes, DateTimeOffset Until);
record Card(string Num, string Pwd, decimal Points);
class Order { public string No, Method; public Account A; public decimal Price, Points; public Data.Pack Pack; public bool Paid; }
class Qr { public DateTime Until; public Account User; public bool Cancelled; }

class State
{
    public int TokenDays, CodeMinutes;
    public Dictionary<string, Account> Accounts = [];
    public Dictionary<string, (Account A, DateTime Until)> Tokens = [];
    public Dictionary<string, (string Code, DateTime Until)> Captchas = [], Codes = [];
    public Dictionary<string, Qr> Qrs = [];
    public Dictionary<string, Card> Cards = [];
    public Dictionary<string, Order> Orders = [];
    public Card Card(string num, string pwd) => num != null && Cards.TryGetValue(num.Trim(), out var c) && c.Pwd == pwd?.Trim() ? c : null;

    public Account User(string tk) => tk != null && Tokens.TryGetValue(tk, out var t) && t.Until > DateTime.UtcNow ? t.A : null;
    public string NewToken(Account a) { string t = Guid.NewGuid().ToString("N"); Tokens[t] = (a, DateTime.UtcNow.AddDays(TokenDays)); return t; }
    public string Issue(Dictionary<string, (string, DateTime)> d, string key, int digits)
    {
        string code = RandomNumberGenerator.GetInt32((int)Math.Pow(10, digits)).ToString("D" + digits);
        d[key] = (code, DateTime.UtcNow.AddMinutes(CodeMinutes));
        return code;
    }
    // A code is good once, until it expires; a captcha is used up by any attempt.
    public bool Take(Dictionary<string, (string Code, DateTime Until)> d, string key, string code, bool anyAttempt)
    {
        bool ok = d.TryGetValue(key, out var c) && c.Until > DateTime.UtcNow && c.Code == code?.Trim();
        if (ok || anyAttempt) d.Remove(key);
        return ok;
    }
    // The client's own rule (IsMatchUistls.isPhoneEnmil): an e-mail address, or 11 digits starting with 1.
    public static bool IsAccount(string s) => s != null && (s.Contains('@') ? Regex.IsMatch(s, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$") : Regex.IsMatch(s, "^1[0-9]{10}$"));
}

static class Data
{
    public record Lang(string Locale, string LocaleName, string Text, string TextName, string Initial);
    public static readonly Lang[] Langs =
    [
        new("zh-CN", "中文(普通话)", "zh-Hans", "中文(简体)", "Z"), new("zh-TW", "中文(台湾普通话)", "zh-Hant", "中文(繁体)", "Z"),
        new("en-US", "英语(美国)", "en", "英语", "Y"), new("ja-JP", "日语(日本)", "ja", "日语", "R"), new("ko-KR", "韩语(韩国)", "ko", "韩语", "H"),
        new("fr-FR", "法语(法国)", "fr", "法语", "F"), new("de-DE", "德语(德国)", "de", "德语", "D"), new("es-ES", "西班牙语(西班牙)", "es", "西班牙语", "X"),
        new("ru-RU", "俄语(俄罗斯)", "ru", "俄语", "E"),
    ];
    // Speech regions, by the codes of GetMeInfoVo.regionCode.
    public const string DefaultRegion = "0";
    public static readonly (string Code, string Explain, string Description)[] Regions =
    [
        ("0", "中国大陆", "适合在中国大陆使用"), ("1", "韩国", "适合在韩国及日本使用"), ("2", "德国", "适合在德国使用"), ("3", "印度", "适合在南亚使用"),
        ("4", "欧洲", "适合在欧洲使用"), ("5", "美国", "适合在北美使用"), ("6", "新加坡", "适合在东南亚及澳洲使用"),
    ];
    public static readonly Dictionary<string, (string Title, string[] Paragraphs)> Docs = new()
    {
        ["yonghu.html"] = ("用户协议",
        [
            "本协议是您与本软件提供方之间关于使用本软件及相关服务的约定。注册或登录即表示您已阅读并同意本协议。",
            "账号：您可使用手机号或邮箱注册，并通过密码、验证码或微信扫码登录。请妥善保管账号、密码和验证码。",
            "服务与计费：同声传译、文档翻译和音频转写等服务按资费说明以点数或套餐计费，余额与记录可在个人中心查看。",
            "使用规范：请勿利用本软件从事违法活动或干扰服务的正常运行。",
        ]),
        ["yingshi.html"] = ("隐私政策",
        [
            "本政策说明我们在您使用本软件时如何收集和使用信息。",
            "我们收集的信息：账号（手机号或邮箱）；客户端版本、操作系统、设备 MAC 地址和 IP 地址等设备信息；充值与消费记录。",
            "信息的用途：用于登录验证、计费、问题排查和服务改进。需要翻译的声音与文本仅用于完成翻译。",
            "您可以在软件中退出登录；如需注销账号或查询个人信息，请联系我们。",
        ]),
    };
    // Tariffs by costType: 11 高精版, 7 普通版, 8 低价版, 5 识别版, 21 文档翻译, 9 音频转写.
    public static readonly (int Type, string Title, string Explains)[] Tariffs =
    [
        (11, "高精版同传", "3点/分钟，识别与翻译最准确"), (7, "普通版同传", "2点/分钟，识别准确，翻译流畅"), (8, "低价版同传", "1点/分钟，经济实惠"),
        (5, "识别版", "0.5点/分钟，只识别不翻译"), (21, "文档翻译", "0.1点/千字，保留原文排版"), (9, "音频转写", "1点/分钟，音频文件转写并翻译"),
    ];
    // Point packs (rows of the recharge page) and packages (costType 11 高精版 / 4 普通版; setmealType 2 时长 / 4 月卡), prices in yuan.
    public record Points(int Id, int Point, decimal Price, decimal Pay);
    public static readonly Points[][] PointPacks =
    [
        [new(1, 100, 10, 10), new(2, 300, 30, 29), new(3, 500, 50, 47.5m)],
        [new(4, 1000, 100, 90), new(5, 2000, 200, 170), new(6, 5000, 500, 400)],
    ];
    public record Pack(int Id, int CostType, int Type, string Name, int Minutes, int Days, decimal Orig, decimal Price);
    public static readonly (string Title, Pack[] Packs)[] Setmeals =
    [
        ("高精版时长套餐", [new(1, 11, 2, "高精版5小时", 300, 30, 90, 79), new(2, 11, 2, "高精版20小时", 1200, 90, 360, 299), new(3, 11, 2, "高精版50小时", 3000, 180, 900, 699)]),
        ("普通版时长套餐", [new(4, 4, 2, "普通版5小时", 300, 30, 60, 49), new(5, 4, 2, "普通版20小时", 1200, 90, 240, 199), new(6, 4, 2, "普通版50小时", 3000, 180, 600, 459)]),
        ("高精版月卡", [new(7, 11, 4, "高精版月卡", 1800, 30, 399, 349), new(8, 11, 4, "高精版季卡", 5400, 90, 1197, 999)]),
        ("普通版月卡", [new(9, 4, 4, "普通版月卡", 1800, 30, 299, 249), new(10, 4, 4, "普通版季卡", 5400, 90, 897, 699)]),
    ];
}
