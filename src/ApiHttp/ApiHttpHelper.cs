/*
 * Holds the client's server endpoint addresses as static strings, each built by appending a path
 * to qjbl.Https or, for the payment group, to qjbl.HttpsPay. The values are computed once, when
 * the struct's statics are first touched, so a later change to either base leaves these strings
 * unchanged. The struct carries no instance data; callers read the fields and pass them to the
 * request helpers.
 */
namespace cylanex.ApiHttp
{
    public struct ApiHttpHelper
    {
        /// <summary>
        /// Account paths join the base with no leading slash, so they only form a valid address
        /// when qjbl.Https itself ends with one.
        /// </summary>
        public static string Login = qjbl.Https + "login/login";
        public static string LoginCode = qjbl.Https + "login/loginByCode";
        public static string RegByCodePo = qjbl.Https + "login/regByCodePo";
        public static string getVerifyCode = qjbl.Https + "login/getVerifyCode";
        public static string ChangePwdPo = qjbl.Https + "login/changePwd";
        /// <summary>
        /// The fields are public and not readonly, so code elsewhere can repoint any endpoint at
        /// runtime and every later reader sees the new value.
        /// </summary>
        public static string AdvancedPo = qjbl.Https + "cost/advanced";
        public static string OrdinaryPo = qjbl.Https + "cost/ordinary";
        public static string CardRecharge = qjbl.Https + "cost/cardRecharge";
        public static string chkCardRecharge = qjbl.Https + "cost/chkCardRecharge";
        public static string RechargeBalance = qjbl.Https + "cost/rechargeBalance";
        public static string GetExpenseDetailList = qjbl.Https + "cost/getExpendDetailList";
        public static string GetRechargeDetailList = qjbl.Https + "cost/getRechargeDetailList";
        public static string keepup = qjbl.Https + "cost/keepup";
        public static string endTranslate = qjbl.Https + "cost/endTranslate";
        public static string getMeInfo = qjbl.Https + "meInfo/getMeInfo";
        public static string getLanguageList = qjbl.Https + "transLangue/getLanguageList";
        public static string getKeepupSin = qjbl.Https + "signature/getKeepupSin";
        public static string getXunFeiSin = qjbl.Https + "signature/getXunFeiSin";
        public static string getImgCode = qjbl.Https + "login/getImgCode";
        public static string getChkAppUpd = qjbl.Https + "system/chkAppUpd";
        public static string getXunFeiJiaYou = qjbl.Https + "signature/getXunFeiJiaYou";
        public static string getAsrSin = qjbl.Https + "signature/getAsrSin";
        public static string getAppQrecode = qjbl.Https + "meInfo/createPcToMiniAppQrcode";
        /// <summary>
        /// These three fields resolve to the getMicrosoft signature paths, so a search by service
        /// name has to go by the path rather than by the field name.
        /// </summary>
        public static string getWeiRuanGaoJing = qjbl.Https + "signature/getMicrosoftSin";
        public static string getWeiRuanPuTong = qjbl.Https + "signature/getMicrosoftPuTong";
        public static string getWeiRuanYuYinShiBie = qjbl.Https + "signature/getMicrosoftVoice";
        public static string errLog = qjbl.Https + "system/errLog";
        public static string getMesetmealList = qjbl.Https + "meInfo/getMeSetmealList";
        public static string getCosetExplain = qjbl.Https + "cost/getCostExplain";
        /// <summary>
        /// This expense list sits under its own expense prefix, apart from the cost group that
        /// holds the other expense and recharge lists.
        /// </summary>
        public static string getExpenseListForWin = qjbl.Https + "expense/getExpenseListForWin";
        public static string getpcqcodeLogin = qjbl.Https + "login/pcQrcodeLogin";
        public static string getcereteLoginqrcode = qjbl.Https + "login/createLoginQrcode";
        public static string getcheckTranslate = qjbl.Https + "documentTranslate/checkTranslate";
        public static string getTranslateDescribe = qjbl.Https + "documentTranslate/getTranslateDescribe";
        public static string getTranslateList = qjbl.Https + "documentTranslate/getTranslateList";
        public static string uploadTranslateFileTest = qjbl.Https + "file/uploadFileTest";
        public static string uploadTranslateFile = qjbl.Https + "file/uploadTranslateFile";
        public static string startTranslate = qjbl.Https + "documentTranslate/startTranslate";
        public static string delTranslate = qjbl.Https + "documentTranslate/delTranslate";
        public static string swtichLanguage = qjbl.Https + "transLangue/switchLanguage";
        public static string getMicrosoftSin7 = qjbl.Https + "signature/getMicrosoftSin7";
        public static string getMicrosoftSin8 = qjbl.Https + "signature/getMicrosoftSin8";
        /// <summary>
        /// The field name and its path differ: this holds the voiceTranslate calculateTranslateCost
        /// path.
        /// </summary>
        public static string getAliOssConfig = qjbl.Https + "voiceTranslate/calculateTranslateCost";
        public static string getstartUploadFile = qjbl.Https + "voiceTranslate/startUploadFile";
        public static string endUploadFile = qjbl.Https + "voiceTranslate/endUploadFile";
        public static string downloadTranslateContent = qjbl.Https + "voiceTranslate/downloadTranslateContent";
        public static string getVoiceTranslateConfig = qjbl.Https + "voiceTranslate/getVoiceTranslateConfig";
        public static string getVoiceTranslateList = qjbl.Https + "voiceTranslate/getVoiceTranslateList";
        public static string getAzureVoiceRegionList = qjbl.Https + "meInfo/getAzureVoiceRegionList";
        public static string updateRegionCode = qjbl.Https + "meInfo/updateRegionCode";
        public static string getBanner = qjbl.Https + "system/getBanner";
        /// <summary>
        /// Payment paths start with a slash and use qjbl.HttpsPay, so that base is expected to have
        /// no trailing one. Pairing a path with the wrong base would double or drop the separator.
        /// </summary>
        public static string dspayList = qjbl.HttpsPay + "/websitePay/getPointList";
        public static string dszfbPay = qjbl.HttpsPay + "/websitePay/createQrcodePointRechargeAliOrder2";
        public static string dswxPay = qjbl.HttpsPay + "/websitePay/createWebsiteRechargeWxOrder";
        public static string tcpayList = qjbl.HttpsPay + "/websitePay/getSetmealList";
        public static string tczfbPay = qjbl.HttpsPay + "/websitePay/createQrcodeSetmealRechargeAliOrder2";
        public static string tcwxPay = qjbl.HttpsPay + "/websitePay/createQrcodeSetmealRechargeWxOrder";
        /// <summary>
        /// AI answer calls go back to the main qjbl.Https base rather than the payment one.
        /// </summary>
        public static string answerBeforeXf = qjbl.Https + "aiAnswer/answerBeforeXf";
        public static string answerAfter = qjbl.Https + "aiAnswer/answerAfter";
    }
}
