// The stand-in server's answers in the client's interface language: the `language` header that the client sends with its
// requests (zh-CN, en or zh-TW) picks the English or Traditional Chinese of the server's texts (names, lists, messages) from
// the table below, keyed by the Chinese; any other value, no header or a text not in the table gives the Chinese.
// The agreements, the sign-in and order pages opened from a QR and the AI answers stay Chinese.
using System.Globalization;
using System.Text.RegularExpressions;

static class Lang
{
    static readonly AsyncLocal<string> Current = new();

    // Set once for each request, before its endpoint runs (the middleware in Program.cs).
    public static void Use(HttpContext c) => Current.Value = c.Request.Headers["language"];

    // The text in the request's language; with arguments, that template formatted.
    public static string T(string zh, params object[] args)
    {
        string s = zh != null && Table.TryGetValue(zh, out var t) ? Current.Value switch { "en" => t.En, "zh-TW" => t.Tw, _ => zh } : zh;
        return args.Length == 0 ? s : string.Format(s, args);
    }

    public static string Points(decimal p) => T(p == 1 ? "1点" : "{0}点", p.ToString("0.##"));

    // A record's name made at charge time, its known parts translated: each part of a recharge's ("套餐充值 高精版5小时（支付宝）",
    // "点数充值 500点（微信）"), only the first word of a use's (what follows, "文档翻译 " + a file name, is the user's own).
    public static string Composed(string s, bool all) => Regex.Replace(s, all ? "[^ （]+|（[^）]*）" : @"^\S+",
        m => Regex.Match(m.Value, @"^(\d+(?:\.\d+)?)点$") is { Success: true } n ? Points(decimal.Parse(n.Groups[1].Value, CultureInfo.InvariantCulture)) : T(m.Value));

    static readonly Dictionary<string, (string En, string Tw)> Table = new()
    {
        // Messages.
        ["成功"] = ("Success", "成功"), ["非法请求"] = ("Invalid request", "非法請求"), ["登录已失效，请重新登录"] = ("Signed out, please sign in again", "登錄已失效，請重新登錄"),
        ["手机号码或邮箱不正确"] = ("Invalid phone number or e-mail", "手機號碼或郵箱不正確"), ["该账号已注册"] = ("This account is already registered", "該賬號已註冊"),
        ["该账号未注册"] = ("This account is not registered", "該賬號未註冊"), ["图形验证码错误或已过期"] = ("Wrong or expired image code", "圖形驗證碼錯誤或已過期"),
        ["请输入密码，两次输入的密码须一致"] = ("Enter the same password twice", "請輸入密碼，兩次輸入的密碼須一致"),
        ["验证码错误或已过期"] = ("Wrong or expired verification code", "驗證碼錯誤或已過期"), ["账号或密码错误"] = ("Wrong account or password", "賬號或密碼錯誤"),
        ["不支持的区域"] = ("Unsupported region", "不支持的區域"), ["该语言不支持互换"] = ("These languages cannot be swapped", "該語言不支持互換"),
        ["卡号或卡密错误"] = ("Wrong card number or code", "卡號或卡密錯誤"), ["账号不存在"] = ("No such account", "賬號不存在"),
        ["点数套餐不存在"] = ("No such point pack", "點數套餐不存在"), ["套餐不存在"] = ("No such package", "套餐不存在"),
        ["价格已变动，请刷新后重试"] = ("The price has changed, please refresh and try again", "價格已變動，請刷新後重試"),
        ["记录不存在"] = ("No such record", "記錄不存在"), ["该文档已开始翻译"] = ("This document is already being translated", "該文檔已開始翻譯"),
        ["不支持的文件格式，仅支持 txt 文档"] = ("Unsupported file format, txt documents only", "不支持的文件格式，僅支持 txt 文檔"),
        ["文档内容为空"] = ("The document is empty", "文檔內容為空"), ["文件大小不能超过 {0} MB"] = ("The file must not exceed {0} MB", "文件大小不能超過 {0} MB"),
        ["请选择源语言和目标语言"] = ("Choose the source and target languages", "請選擇源語言和目標語言"),
        ["源语言和目标语言不能相同"] = ("The source and target languages must differ", "源語言和目標語言不能相同"), ["余额不足，请先充值"] = ("Insufficient balance, please recharge first", "餘額不足，請先充值"),
        ["上传凭证无效，请重新选择文件"] = ("Invalid upload, please choose the file again", "上傳憑證無效，請重新選擇文件"),
        ["文件与校验信息不一致，请重新上传"] = ("The file does not match its check, please upload it again", "文件與校驗信息不一致，請重新上傳"),
        ["无法识别文档编码，请保存为 UTF-8 编码后重试"] = ("Unknown text encoding, please save it as UTF-8 and try again", "無法識別文檔編碼，請保存為 UTF-8 編碼後重試"),
        ["余额不足：本文档共 {0} 字，需 {1} 点，当前余额 {2} 点"] = ("Insufficient balance: {0} characters need {1} points, balance {2} points", "餘額不足：本文檔共 {0} 字，需 {1} 點，當前餘額 {2} 點"),
        ["本文档共 {0} 字，需 {1} 点"] = ("{0} characters, {1} points", "本文檔共 {0} 字，需 {1} 點"), ["余额不足：需 {0} 点，当前余额 {1} 点"] = ("Insufficient balance: {0} points needed, balance {1} points", "餘額不足：需 {0} 點，當前餘額 {1} 點"),
        ["不支持的翻译类型"] = ("Unsupported translation type", "不支持的翻譯類型"), ["不支持的语言"] = ("Unsupported language", "不支持的語言"),
        ["余额不足，请充值后再开始翻译"] = ("Insufficient balance, please recharge before starting", "餘額不足，請充值後再開始翻譯"),
        ["签名无效，请重新开始翻译"] = ("Invalid signature, please start the translation again", "簽名無效，請重新開始翻譯"),
        ["翻译已结束，请重新开始"] = ("The translation has ended, please start again", "翻譯已結束，請重新開始"),
        ["余额不足，翻译已停止，请充值"] = ("Insufficient balance, the translation stopped, please recharge", "餘額不足，翻譯已停止，請充值"),
        ["余额过少，请及时充值"] = ("Low balance, please recharge soon", "餘額過少，請及時充值"), ["翻译不存在"] = ("No such translation", "翻譯不存在"),
        ["不支持的文件格式，仅支持 wav 音频"] = ("Unsupported file format, wav audio only", "不支持的文件格式，僅支持 wav 音頻"), ["音频内容为空"] = ("The audio is empty", "音頻內容為空"),
        ["请选择音频语言"] = ("Choose the audio language", "請選擇音頻語言"), ["记录不存在或已开始上传"] = ("No such record, or its upload has started", "記錄不存在或已開始上傳"),
        ["上传凭证无效或文件不一致"] = ("Invalid upload, or the file does not match", "上傳憑證無效或文件不一致"), ["记录不存在或未开始上传"] = ("No such record, or its upload has not started", "記錄不存在或未開始上傳"),
        ["音频上传失败"] = ("The audio upload failed", "音頻上傳失敗"), ["无法识别该音频，仅支持 PCM 编码的 wav 文件"] = ("Unreadable audio, PCM wav files only", "無法識別該音頻，僅支持 PCM 編碼的 wav 文件"),
        ["转写尚未完成"] = ("The transcript is not ready yet", "轉寫尚未完成"), ["请输入问题"] = ("Please enter a question", "請輸入問題"),
        ["回答记录不存在或已保存"] = ("No such answer, or it is saved already", "回答記錄不存在或已保存"),
        // Languages (speech, then text) and speech regions.
        ["中文(普通话)"] = ("Chinese (China)", "中文(普通話)"), ["中文(台湾普通话)"] = ("Chinese (Taiwan)", "中文(台灣普通話)"), ["英语(美国)"] = ("English (US)", "英語(美國)"),
        ["日语(日本)"] = ("Japanese (Japan)", "日語(日本)"), ["韩语(韩国)"] = ("Korean (Korea)", "韓語(韓國)"), ["法语(法国)"] = ("French (France)", "法語(法國)"),
        ["德语(德国)"] = ("German (Germany)", "德語(德國)"), ["西班牙语(西班牙)"] = ("Spanish (Spain)", "西班牙語(西班牙)"), ["俄语(俄罗斯)"] = ("Russian (Russia)", "俄語(俄羅斯)"),
        ["中文(简体)"] = ("Chinese (Simpl.)", "中文(簡體)"), ["中文(繁体)"] = ("Chinese (Trad.)", "中文(繁體)"), ["英语"] = ("English", "英語"), ["日语"] = ("Japanese", "日語"),
        ["韩语"] = ("Korean", "韓語"), ["法语"] = ("French", "法語"), ["德语"] = ("German", "德語"), ["西班牙语"] = ("Spanish", "西班牙語"), ["俄语"] = ("Russian", "俄語"),
        ["中国大陆"] = ("Mainland China", "中國大陸"), ["韩国"] = ("Korea", "韓國"), ["德国"] = ("Germany", "德國"), ["印度"] = ("India", "印度"), ["欧洲"] = ("Europe", "歐洲"),
        ["美国"] = ("United States", "美國"), ["新加坡"] = ("Singapore", "新加坡"), ["适合在中国大陆使用"] = ("For use in mainland China", "適合在中國大陸使用"),
        ["适合在韩国及日本使用"] = ("For use in Korea and Japan", "適合在韓國及日本使用"), ["适合在德国使用"] = ("For use in Germany", "適合在德國使用"),
        ["适合在南亚使用"] = ("For use in South Asia", "適合在南亞使用"), ["适合在欧洲使用"] = ("For use in Europe", "適合在歐洲使用"), ["适合在北美使用"] = ("For use in North America", "適合在北美使用"),
        ["适合在东南亚及澳洲使用"] = ("For use in Southeast Asia and Australia", "適合在東南亞及澳洲使用"),
        // Tariffs, and the names of the uses in the consumption records.
        ["高精版同传"] = ("Premium Live Translation", "高精版同傳"), ["普通版同传"] = ("Standard Live Translation", "普通版同傳"), ["低价版同传"] = ("Economy Live Translation", "低價版同傳"),
        ["识别版"] = ("Recognition", "識別版"), ["文档翻译"] = ("Document Translation", "文檔翻譯"), ["音频转写"] = ("Audio Transcription", "音頻轉寫"), ["AI面试"] = ("AI Interview", "AI面試"),
        ["3点/分钟，识别与翻译最准确"] = ("3 points/min, the most accurate recognition and translation", "3點/分鐘，識別與翻譯最準確"),
        ["2点/分钟，识别准确，翻译流畅"] = ("2 points/min, accurate recognition, fluent translation", "2點/分鐘，識別準確，翻譯流暢"), ["1点/分钟，经济实惠"] = ("1 point/min, low cost", "1點/分鐘，經濟實惠"),
        ["0.5点/分钟，只识别不翻译"] = ("0.5 points/min, recognition without translation", "0.5點/分鐘，只識別不翻譯"), ["0.1点/千字，保留原文排版"] = ("0.1 points/1000 characters, layout kept", "0.1點/千字，保留原文排版"),
        ["1点/分钟，音频文件转写并翻译"] = ("1 point/min, audio files transcribed and translated", "1點/分鐘，音頻文件轉寫並翻譯"),
        // Point packs and packages (English names start with Premium or Standard: the package page splits them after that word).
        ["{0}点"] = ("{0} points", "{0}點"), ["1点"] = ("1 point", "1點"), ["1元=10点，点数长期有效"] = ("1 yuan = 10 points, points never expire", "1元=10點，點數長期有效"), ["立省{0}元"] = ("Save {0} yuan", "立省{0}元"),
        ["{0}折"] = ("{1}% off", "{0}折"), ["{0}天"] = ("{0} days", "{0}天"), ["高精版"] = ("Premium", "高精版"), ["普通版"] = ("Standard", "普通版"),
        ["时长套餐"] = ("Hours package", "時長套餐"), ["月卡套餐"] = ("Card package", "月卡套餐"), ["高精版时长套餐"] = ("Premium Hours", "高精版時長套餐"),
        ["普通版时长套餐"] = ("Standard Hours", "普通版時長套餐"), ["高精版5小时"] = ("Premium 5 Hours", "高精版5小時"), ["高精版20小时"] = ("Premium 20 Hours", "高精版20小時"),
        ["高精版50小时"] = ("Premium 50 Hours", "高精版50小時"), ["普通版5小时"] = ("Standard 5 Hours", "普通版5小時"), ["普通版20小时"] = ("Standard 20 Hours", "普通版20小時"),
        ["普通版50小时"] = ("Standard 50 Hours", "普通版50小時"), ["高精版月卡"] = ("Premium Monthly", "高精版月卡"), ["高精版季卡"] = ("Premium Quarterly", "高精版季卡"),
        ["普通版月卡"] = ("Standard Monthly", "普通版月卡"), ["普通版季卡"] = ("Standard Quarterly", "普通版季卡"),
        // The package holdings, the recharge and consumption records.
        ["{0}小时{1}分钟"] = ("{0} h {1} min", "{0}小時{1}分鐘"), ["{0}分{1}秒"] = ("{0} min {1} s", "{0}分{1}秒"), ["充值成功"] = ("Recharge successful", "充值成功"),
        ["卡密充值"] = ("Recharge card", "卡密充值"), ["点数充值"] = ("Point recharge", "點數充值"), ["套餐充值"] = ("Package recharge", "套餐充值"),
        ["（支付宝）"] = (" (Alipay)", "（支付寶）"), ["（微信）"] = (" (WeChat)", "（微信）"),
        // The document and audio instructions and the status of their records.
        ["支持的格式：txt 纯文本文档（UTF-8 编码）"] = ("Format: txt plain text (UTF-8)", "支持的格式：txt 純文本文檔（UTF-8 編碼）"),
        ["文件大小不超过 {0} MB"] = ("File size up to {0} MB", "文件大小不超過 {0} MB"),
        ["按字数计费：0.1点/千字，不足一千字按一千字计，开始翻译时扣除"] = ("0.1 points per 1000 characters (a part counts whole), charged when the translation starts", "按字數計費：0.1點/千字，不足一千字按一千字計，開始翻譯時扣除"),
        ["翻译完成后可在历史记录中下载译文"] = ("When it is done, download the translation from History", "翻譯完成後可在歷史記錄中下載譯文"),
        ["未开始"] = ("Not started", "未開始"), ["排队中"] = ("Queued", "排隊中"), ["翻译中"] = ("Translating", "翻譯中"), ["翻译完成"] = ("Done", "翻譯完成"),
        ["支持的格式：wav 音频（PCM 编码）"] = ("Format: wav audio (PCM)", "支持的格式：wav 音頻（PCM 編碼）"),
        ["按音频时长计费：1点/分钟，不足一分钟按一分钟计，上传完成时扣除"] = ("1 point per minute of audio (a part counts whole), charged when the upload ends", "按音頻時長計費：1點/分鐘，不足一分鐘按一分鐘計，上傳完成時扣除"),
        ["转写完成后可在历史记录中下载转写内容"] = ("When it is done, download the transcript from History", "轉寫完成後可在歷史記錄中下載轉寫內容"),
        ["上传中"] = ("Uploading", "上傳中"), ["转写中"] = ("Transcribing", "轉寫中"), ["转写完成"] = ("Done", "轉寫完成"), ["转写失败"] = ("Failed", "轉寫失敗"),
    };
}
