using cylanex.Global;
using System.Collections.Generic;
using System.Linq;

namespace cylanex.Model
{
    /// <summary>
    /// 卡密充值请求
    /// </summary>
    public class CardRechargePo
    {
        /// <summary>
        /// 卡密账号
        /// </summary>
        public string cardNum { get; set; }

        /// <summary>
        /// 充值号
        /// </summary>
        public string trxNum { get; set; }
    }
    /// <summary>
    /// Same fields as CardRechargePo, kept as a separate request type for the check call.
    /// </summary>
    public class ChkCardRechargePo
    {
        /// <summary>
        /// 卡密账号
        /// </summary>
        public string cardNum { get; set; }

        /// <summary>
        /// 充值号
        /// </summary>
        public string trxNum { get; set; }
    }
    /// <summary>
    /// 卡密充值响应
    /// </summary>
    public class CardRechargeVo
    {
        /// <summary>
        /// 余额
        /// </summary>
        public decimal balance { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        public string balanceStr { get; set; }
    }
    /// <summary>
    /// 修改密码请求
    /// </summary>
    public class ChangePwdPo
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string accountNum { get; set; }

        /// <summary>
        /// 账号密码
        /// </summary>
        public string accountPwd { get; set; }

        /// <summary>
        /// 验证账号密码
        /// </summary>
        public string verAccountPwd { get; set; }

        /// <summary>
        /// 验证码
        /// </summary>
        public string code { get; set; }
    }

    /// <summary>
    /// 检查文档翻译请求
    /// </summary>
    public class CheckTranslatePo
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string fileName { get; set; }

        /// <summary>
        /// 文件大小 B
        /// </summary>
        public int fileSize { get; set; }

        /// <summary>
        /// 源语言
        /// </summary>
        public string sourceLanguage { get; set; }

        /// <summary>
        /// 目标语言
        /// </summary>
        public string targetLanguage { get; set; }
    }

    /// <summary>
    /// 检查文档翻译响应
    /// </summary>
    public class CheckTranslateVo
    {
        /// <summary>
        /// OSS返回key 
        /// </summary>
        public string key { get; set; }
    }
    /// <summary>
    /// 检查是否有升级
    /// </summary>
    public class ChkAppUpdPo
    {
        /// <summary>
        /// 客户端版本号
        /// </summary>
        public string appVer { get; set; } = qjbl.appCurVer;

        /// <summary>
        /// 操作系统类型; 1: Android; 2: iOS; 3: web端;4:PC
        /// </summary>
        public int osType { get; set; } = qjbl.osType;
    }
    /// <summary>
    /// 检查app升级响应
    /// </summary>
    public class ChkAppUpdVo
    {
        /// <summary>
        /// 是否显示激活码功能; 0不显示  1显示
        /// </summary>
        public string isShowActivationCode { get; set; }

        /// <summary>
        /// 是否显示内购功能; 0不显示  1显示
        /// </summary>
        public string isShowInternalPurchase { get; set; }

        /// <summary>
        /// 是否显示文档翻译功能; 0不显示  1显示
        /// </summary>
        public int isShowDocumentTranslate { get; set; }

        /// <summary>
        /// 是否显示语音翻译功能; 0不显示  1显示
        /// </summary>
        public int isShowvoiceTranslate { get; set; }

        /// <summary>
        /// 服务端最后版本号
        /// </summary>
        public string lastVer { get; set; }
        /// <summary>
        /// 更新标识; 0: 无更新 AppUpdateFlagEnum
        /// </summary>
        public string updateFlag { get; set; }

        /// <summary>
        /// Read as a string so that any value the server sends is kept as-is.
        /// </summary>
        public string updateType { get; set; }

        /// <summary>
        /// 最新apk下载地址
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// Text for the update prompt that goes with lastVer and url.
        /// </summary>
        public string verExplain { get; set; }
    }
    /// <summary>
    /// 创建pc端跳转小程序响应体
    /// </summary>
    public class CreatePcToMiniAppQrcodePo
    {
        /// <summary>
        /// 要跳转的页面类型
        /// </summary>
        public int toPageType { get; set; }
    }

    /// <summary>
    /// 文档翻译请求响应
    /// </summary>
    public class DocumentTranslateBo
    {
        /// <summary>
        /// 文档翻译说明
        /// </summary>
        public List<string> explain { get; set; }

        /// <summary>
        /// 文档翻译格式
        /// </summary>
        public List<Value> value { get; set; }
    }

    /// <summary>
    /// 文档翻译格式说明
    /// </summary>
    public class Value
    {
        /// <summary>
        /// 文件ContentType
        /// </summary>
        public List<string> contentTypes { get; set; }

        /// <summary>
        /// 文件后缀
        /// </summary>
        public List<string> fileExtensions { get; set; }

        /// <summary>
        /// Format说明
        /// </summary>
        public string format { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public List<string> versions { get; set; }
    }

    /// <summary>
    /// 上传文件响应体
    /// </summary>
    public class UploadTranslateFileVo
    {
        /// <summary>
        /// 消息
        /// </summary>
        public string translateDesc { get; set; }

        /// <summary>
        /// 翻译Id
        /// </summary>
        public int translateId { get; set; }
    }
    /// <summary>
    /// 开始/取消翻译请求
    /// </summary>
    public class StartTranslatePo
    {
        /// <summary>
        /// 翻译Id
        /// </summary>
        public int translateId { get; set; }
    }

    /// <summary>
    /// 错误日志请求体
    /// </summary>
    public class ErrLogPo
    {
        /// <summary>
        /// 类名
        /// </summary>
        public string className { get; set; }

        /// <summary>
        /// 异常类
        /// </summary>
        public string exceptionClass { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string exceptionMsg { get; set; }

        /// <summary>
        /// 异常类型
        /// </summary>
        public int exceptionType { get; set; } = 1;

        /// <summary>
        /// 请求地址Url/method
        /// </summary>
        public string requestUri { get; set; }

        /// <summary>
        /// 发生系统类型：1后台；2：网站；3：客户端
        /// </summary>
        public int systemType { get; set; } = 3;
    }
    /// <summary>
    /// 查询可用区域
    /// </summary>
    public class GetAzureVoiceRegionListVo
    {
        /// <summary>
        /// 是否默认区域
        /// </summary>
        public int defaultRegion { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// 区域编码
        /// </summary>
        public string regionCode { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string regionExplain { get; set; }
    }

    /// <summary>
    /// 修改区域
    /// </summary>
    public class UpdateRegionCodePo
    {
        /// <summary>
        /// 语音机构
        /// </summary>
        public string regionCode { get; set; }
    }

    /// <summary>
    /// 获取Banner请求响应
    /// </summary>
    public class GetBannerVo
    {
        /// <summary>
        /// 0其他  1文档翻译 2语音翻译 3套餐折扣
        /// </summary>
        public string bannerFlag { get; set; }

        /// <summary>
        /// banner地址
        /// </summary>
        public string imgUrl { get; set; }

        /// <summary>
        /// 广告标题
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// 广告地址
        /// </summary>
        public string toUrl { get; set; }
    }
    /// <summary>
    /// 获取套餐页面功能列表请求
    /// </summary>
    public class GetCostExplainVo
    {
        /// <summary>
        /// 描述简介
        /// </summary>
        public string costDescribe { get; set; }

        /// <summary>
        /// 功能类型1文本文档翻译 2句子翻译 3同传 4语音助手 5日历 6技能套装
        /// </summary>
        public int costType { get; set; }

        /// <summary>
        /// 功能说明
        /// </summary>
        public string explains { get; set; }

        /// <summary>
        /// 功能图地址
        /// </summary>
        public string iconImage { get; set; }
        /// <summary>
        /// 推荐状态1.显示新 2.热门标签 3 显示推荐 4 无标签
        /// </summary>
        public int recommendSts { get; set; }

        /// <summary>
        /// 功能标题
        /// </summary>
        public string title { get; set; }
    }

    /// <summary>
    /// 获取消费明细请求体
    /// </summary>
    public class GetExpendDetailListVo 
    {
        /// <summary>
        /// 消费金额字符串型
        /// </summary>
        public string consumeMoneyStr { get; set; }

        /// <summary>
        /// 功能类型 1文本翻译 2文档翻译 3同传 4语音助手 5日历 6技能套装
        /// </summary>
        public int costType { get; set; }

        /// <summary>
        /// 订单结束时间
        /// </summary>
        public string endDate { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        public int orderId { get; set; }

        /// <summary>
        /// 订单名称
        /// </summary>
        public string orderName { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string orderNum { get; set; }

        /// <summary>
        /// 订单开始时间
        /// </summary>
        public string startDate { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string translateTime { get; set; }
    }
    /// <summary>
    /// 获取源语言列表请求体
    /// </summary>
    public class GetLanguageListPo
    {
        /// <summary>
        /// 语言类型 1源语言 2目标语言 3文档翻译源 4文档翻译目标
        /// </summary>
        public int languageType { get; set; }
    }

    /// <summary>
    /// 支持语种
    /// </summary>
    public class Langguage
    {
        /// <summary>
        /// 语种编码
        /// </summary>
        public string languageCode { get; set; }

        /// <summary>
        /// 语种名称
        /// </summary>
        public string languageName { get; set; }

        /// <summary>
        /// 语言首拼  数字开头为合并首拼
        /// </summary>
        public string languageInitial { get; set; }
    }
    /// <summary>
    /// 获取个人信息响应体
    /// </summary>
    public class GetMeInfoVo
    {
        /// <summary>
        /// 账户名
        /// </summary>
        public string accountNum { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string accountPwd { get; set; }

        /// <summary>
        /// 账户类型（1:普通;2:学霸卡用户 3:VIP用户）
        /// </summary>
        public string accountTyp { get; set; }

        /// <summary>
        /// 账户余额
        /// </summary>
        public decimal balance { get; set; }
        /// <summary>
        /// 余额字符串类型
        /// </summary>
        public string balanceStr { get; set; }

        /// <summary>
        /// 账户Id
        /// </summary>
        public int consumerId { get; set; }

        /// <summary>
        /// 消费者类型1个人客户 2企业客户
        /// </summary>
        public int consumerType { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public string headImg { get; set; }
        /// <summary>
        /// 昵称
        /// </summary>
        public string nickname { get; set; }

        /// <summary>
        /// 充值代码
        /// </summary>
        public string rechargeCode { get; set; }

        /// <summary>
        /// 语音机构:0中国大陆;欧洲:4 美国:5 新加坡:6 韩国:1 德国:2 印度:3
        /// </summary>
        public string regionCode { get; set; }

        /// <summary>
        /// 已购套餐总数
        /// </summary>
        public int setmealCnt { get; set; }

        /// <summary>
        /// 套餐剩余总分钟数
        /// </summary>
        public int setmealSurplusMin { get; set; }
        /// <summary>
        /// 学霸卡号  必须是数字
        /// </summary>
        public string xueBaCardNum { get; set; }
    }
    /// <summary>
    /// 获取微软秘钥
    /// </summary>
    public class GetMicrosoftSinPo
    {
        /// <summary>
        /// 源语言
        /// </summary>
        public string from { get; set; }

        /// <summary>
        /// 要翻译的语言
        /// </summary>
        public string to { get; set; }

        /// <summary>
        /// 续费秘钥
        /// </summary>
        public string keepupSin { get; set; }

        /// <summary>
        /// 操作系统
        /// </summary>
        public int osType { get; set; } = qjbl.osType;
    }
    /// <summary>
    /// 获取微软SIN响应
    /// </summary>
    public class GetMicrosoftSinVo
    {
        /// <summary>
        /// 续费秘钥
        /// </summary>
        public string keepupKey { get; set; }

        /// <summary>
        /// 文本翻译认证TOKEN
        /// </summary>
        public string authToken { get; set; }

        /// <summary>
        /// 文本翻译密钥
        /// </summary>
        public string microsoftAccessKey { get; set; }
        /// <summary>
        /// 文本翻译APPID
        /// </summary>
        public string microsoftAppId { get; set; }
        /// <summary>
        /// 源语言
        /// </summary>
        public string from { get; set; }

        /// <summary>
        /// 要翻译的语言
        /// </summary>
        public string to { get; set; }

        /// <summary>
        /// 文本翻译URL
        /// </summary>
        public string txtTranslateUrl { get; set; }

    }
    /// <summary>
    /// A trimmed form of GetMicrosoftSinVo without the token and URL fields.
    /// </summary>
    public class GetMicrosoftReslut
    {

        public string keepupKey { get; set; }

        /// <summary>
        /// 文本翻译密钥
        /// </summary>
        public string microsoftAccessKey { get; set; }
        /// <summary>
        /// 文本翻译APPID
        /// </summary>
        public string microsoftAppId { get; set; }
        /// <summary>
        /// 源语言
        /// </summary>
        public string from { get; set; }

        /// <summary>
        /// 要翻译的语言
        /// </summary>
        public string to { get; set; }

    }

    /// <summary>
    /// 充值明细响应体
    /// </summary>
    public class GetRechargeDetailListVo
    {
        /// <summary>
        /// 账户余额
        /// </summary>
        public string balanceStr { get; set; }

        /// <summary>
        /// 生成时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string createTimeStr { get; set; }

        /// <summary>
        /// 充值Id
        /// </summary>
        public int rechargeId { get; set; }

        /// <summary>
        /// 充值金额
        /// </summary>
        public string rechargeMoneyStr { get; set; }

        /// <summary>
        /// 充值类型
        /// </summary>
        public int rechargeType { get; set; }
        /// <summary>
        /// 充值类型
        /// </summary>
        public string rechargeTypeStr { get; set; }
        /// <summary>
        /// 充值状态
        /// </summary>
        public string recharStuas { get; set; } = "充值成功";
    }
    /// <summary>
    /// 获取翻译列表出参
    /// </summary>
    public class GetTranslateListVo
    {
        /// <summary>
        /// 翻译主键
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 原始文件名
        /// </summary>
        public string sourceFileName { get; set; }

        /// <summary>
        /// 原始文件
        /// </summary>
        public string sourceFileUrl { get; set; }

        /// <summary>
        /// 目标文件
        /// </summary>
        public string targetFileUrl { get; set; }
        /// <summary>
        /// 双语对照文件
        /// </summary>
        public string DrFileUrl { get; set; }
        /// <summary>
        /// 目标语言
        /// </summary>
        public string targetLanguage { get; set; }

        /// <summary>
        /// 文档字数统计
        /// </summary>
        public int totalCharacterCnt { get; set; }

        /// <summary>
        /// 翻译状态
        /// </summary>
        public int translateStatus { get; set; }

        /// <summary>
        /// 翻译状态
        /// </summary>
        public string translateStatusStr { get; set; }
        /// <summary>
        /// 翻译费用
        /// </summary>
        public decimal translateTotalPrice { get; set; }

        /// <summary>
        /// 翻译费用
        /// </summary>
        public string translateTotalPriceStr { get; set; }
    }
    /// <summary>
    /// 获取讯飞秘钥
    /// </summary>
    public class GetXunFeiSinPo
    {
        /// <summary>
        /// 源语言
        /// </summary>
        public string from { get; set; }

        /// <summary>
        /// 要翻译的语言
        /// </summary>
        public string to { get; set; }

        /// <summary>
        /// 续费秘钥
        /// </summary>
        public string keepupSin { get; set; }

        /// <summary>
        /// 发音人类型 必填 0 男， 1 女 ,2 合成童声
        /// </summary>
        public string pd { get; set; }

        /// <summary>
        /// 发音人类型 0 按时间计录  1 按字数计费 eduzj 篇
        /// </summary>
        public string roleType { get; set; }

        /// <summary>
        /// 必填 开启标点 0 关闭	1 开启
        /// </summary>
        public int vadMdn { get; set; }

        /// <summary>
        /// 操作系统
        /// </summary>
        public int osType { get; set; } = qjbl.osType;
    }
    /// <summary>
    /// Holds a keepup key and a WebSocket address returned for a speech session.
    /// </summary>
    public class XunFeiSin
    {
        /// <summary>
        /// 续费秘钥
        /// </summary>
        public string keepupKey { get; set; }

        /// <summary>
        /// WebSocket地址
        /// </summary>
        public string wssUrl { get; set; }

    }
    /// <summary>
    /// Wraps the keepup value sent to renew credentials.
    /// </summary>
    public class GetKeepupSinVo
    {
        public string keepupSin { get; set; }
    }
    /// <summary>
    /// Holds a text-translation authorization value.
    /// </summary>
    public class KeepupVo
    {
        public  string txtTranslateAuth { get; set; }
    }
    /// <summary>
    /// Device fields are filled from qjbl when the object is created, so they reflect its values at
    /// that moment, not at send time.
    /// </summary>
    public class Login
    {
        /// <summary>
        /// 账户名
        /// </summary>
        public string accountNum { get; set; }

        /// <summary>
        /// 客户端版本号
        /// </summary>
        public string appVer { get; set; } = qjbl.appCurVer;

        /// <summary>
        /// ip地址
        /// </summary>
        public string ipAddr { get; set; } = qjbl.ipAddr;

        /// <summary>
        /// 设备id
        /// </summary>
        public string jgId { get; set; } = qjbl.jgId;

        /// <summary>
        /// 设备Mac地址
        /// </summary>
        public string macId { get; set; } = qjbl.macId;

        /// <summary>
        /// 操作系统型号
        /// </summary>
        public string osModel { get; set; } = qjbl.osModel;

        /// <summary>
        /// 操作系统类型
        /// </summary>
        public int osType { get; set; } = qjbl.osType;

        /// <summary>
        /// 操作系统版本
        /// </summary>
        public string osVer { get; set; } = qjbl.osVer;
    }
    /// <summary>
    /// Password sign-in adds only the password to the shared device fields.
    /// </summary>
    public class LoginPo : Login
    {

        /// <summary>
        /// 密码
        /// </summary>
        public string accountPwd { get; set; }
    }
    /// <summary>
    /// Verification-code sign-in adds the code to the shared device fields.
    /// </summary>
    public class LoginByCode : Login
    {
        /// <summary>
        /// 验证码
        /// </summary>
        public string verifyCode { get; set; }
    }
    /// <summary>
    /// Inherits state, so the QR image and the UUID used to poll its status always arrive together.
    /// </summary>
    public class CreateLoginQrcodeVo: CheckQrcodeLoginStatusPo
    {

        /// <summary>
        /// 二维码base64字符串
        /// </summary>
        public string imgBase64 { get; set; }
    }

    /// <summary>
    /// 检查微信登录状态请求
    /// </summary>
    public class CheckQrcodeLoginStatusPo
    {
        /// <summary>
        /// 状态UUID
        /// </summary>
        public string state { get; set; }
    }
    /// <summary>
    /// The client polls until qrcodeStatus is 2, when token is set; statuses 1 and 3 end the
    /// attempt.
    /// </summary>
    public class CheckQrcodeLoginStatusVo 
    {
        /// <summary>
        /// 0：状态不明；1：已过期；2：已确认；3：已取消
        /// </summary>
        public int qrcodeStatus { get; set; }

        /// <summary>
        /// 登录成功回调Token
        /// </summary>
        public string token { get; set; }
    }
    /// <summary>
    /// Sends only the device fields from RequstsPo.
    /// </summary>
    public class CreateLoginQrcodePo:RequstsPo
    {
    }
        /// <summary>
        /// 我的套餐响应体
        /// </summary>
        public class MeSetmealListVo : IPagelist
    {
        /// <summary>
        /// 到期时间
        /// </summary>
        public string  endDate { get; set; }

        /// <summary>
        /// 套餐图标
        /// </summary>
        public string icon { get; set; }

        /// <summary>
        /// 套餐名称
        /// </summary>
        public string setmealName { get; set; }

        /// <summary>
        /// 剩余时长以 小时分钟 表现形式
        /// </summary>
        public string surplusDurationStr { get; set; }
    }
    /// <summary>
    /// A single type carries both a summary entry and the full list; list starts empty, so it is
    /// never null unless JSON sets it to null.
    /// </summary>
    public class GetMeSetmealListVo : MeSetmealListVo
    {
        /// <summary>
        /// 我的套餐响应体
        /// </summary>
        public List<MeSetmealListVo> list { get; set; } = new List<MeSetmealListVo>();
    }

    /// <summary>
    /// 分页
    /// </summary>
    public class PageParm
    {
        /// <summary>
        /// 第几页
        /// </summary>
        public int pageNum { get; set; } = 1;

        /// <summary>
        /// 每页数量
        /// </summary>
        public int pageSize { get; set; } = 10;
    }
    /// <summary>
    /// 验证码注册
    /// </summary>
    public class RegByCodePo
    {
        /// <summary>
        /// 账户名
        /// </summary>
        public string accountNum { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string accountPwd { get; set; }

        /// <summary>
        /// 验证码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 客户端版本号
        /// </summary>
        public string appVer { get; set; } = qjbl.appCurVer;

        /// <summary>
        /// ip地址
        /// </summary>
        public string ipAddr { get; set; } = qjbl.ipAddr;

        /// <summary>
        /// 设备id
        /// </summary>
        public string jgId { get; set; } = qjbl.jgId;

        /// <summary>
        /// 设备Mac地址
        /// </summary>
        public string macId { get; set; } = qjbl.macId;

        /// <summary>
        /// 操作系统型号
        /// </summary>
        public string osModel { get; set; } = qjbl.osModel;

        /// <summary>
        /// 操作系统类型
        /// </summary>
        public int osType { get; set; } = qjbl.osType;

        /// <summary>
        /// 操作系统版本
        /// </summary>
        public string osVer { get; set; } = qjbl.osVer;

        /// <summary>
        /// 确认密码
        /// </summary>
        public string verAccountPwd { get; set; }
    }
    /// <summary>
    /// dt and m5 carry the encrypted body and its check value; dtOrg starts as an empty list, not
    /// null.
    /// </summary>
    public class RequestPo<T>
    {
        /// <summary>
        /// 请求加密数据
        /// </summary>
        public string dt { get; set; }

        /// <summary>
        /// 请求加密校验数据
        /// </summary>
        public string m5 { get; set; }

        /// <summary>
        /// Holds the items sent with the request; any number of items can be added.
        /// </summary>
        public List<T> dtOrg { get; set; } = new List<T>();
    }

    /// <summary>
    /// 请求基础信息
    /// </summary>
    public class RequstsPo
    {
        /// <summary>
        /// 客户端版本号
        /// </summary>
        public string appVer { get; set; } = qjbl.appCurVer;

        /// <summary>
        /// ip地址
        /// </summary>
        public string ipAddr { get; set; } = qjbl.ipAddr;

        /// <summary>
        /// 设备id
        /// </summary>
        public string jgId { get; set; } = qjbl.jgId;

        /// <summary>
        /// 设备Mac地址  获取第一个可用网卡的Mac
        /// </summary>
        public string macId { get; set; } = qjbl.macId;

        /// <summary>
        /// 操作系统型号
        /// </summary>
        public string osModel { get; set; } = qjbl.osModel;

        /// <summary>
        /// 操作系统类型
        /// </summary>
        public int osType { get; set; } = qjbl.osType;

        /// <summary>
        /// 操作系统版本
        /// </summary>
        public string osVer { get; set; } = qjbl.osVer;
    }

    /// <summary>
    /// 源目标语言切换入
    /// </summary>
    public class SwitchLanguage
    {
        /// <summary>
        /// 源语言编码
        /// </summary>
        public string fromCode { get; set; }

        /// <summary>
        /// 源语言名称
        /// </summary>
        public string fromCodeName { get; set; }

        /// <summary>
        /// 目标语言编码
        /// </summary>
        public string toCode { get; set; }

        /// <summary>
        /// 目标语言名称
        /// </summary>
        public string toCodeName { get; set; }
    }
    /// <summary>
    /// 获取验证码
    /// </summary>
    public class VerifyCodePo
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string accountNum { get; set; }
        /// <summary>
        /// 验证码类型 0注册 1找回密码
        /// 
        /// </summary>
        public int verifyCodeType { get; set; }
        /// <summary>
        /// 图形验证码
        /// </summary>
        public string imgCode { get; set; }
    }
    /// <summary>
    /// Uses the same type codes as VerifyCodePo, fetched before requesting the code.
    /// </summary>
    public class GetImgCodePo
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string accountNum { get; set; }
        /// <summary>
        /// 验证码类型 0注册 1找回密码
        /// 
        /// </summary>
        public int verifyCodeType { get; set; }
    }
    /// <summary>
    /// Holds the captcha image as a string from the server.
    /// </summary>
    public class GetImgCodeVo
    {
        /// <summary>
        /// 验证码
        /// 
        /// </summary>
        public string codeImg { get; set; }
    }
}
