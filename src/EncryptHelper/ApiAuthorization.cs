/*
 * Produces Base64 keyed hashes and builds a signed request URL. BuildAuthUrl reads ASRUrl, AppID,
 * ts and ApiKey from a new AppSettings. It passes AppID joined with ts through
 * SymmetryEncrypt.GetMD5 and signs that text with HMACSHA1Text, using ApiKey as the key. It then
 * appends appid, ts and the URL-encoded signature as signa to the URL. HMACSha256 is a separate
 * HMAC-SHA256 helper visible only inside the assembly.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;


namespace cylanex.EncryptHelper
{
    public class ApiAuthorization
    {
        /// <summary>
        /// HmacSha256方式认证运算
        /// </summary>
        /// <param name="apiSecretIsKey">
        /// （已申请的apiSecret，想要换取apiSecret需付费）
        /// 即key
        /// </param>
        /// <param name="buider">
        ///  (signature原始字段)
        /// </param>
        /// <returns></returns>
        internal static string HMACSha256(string apiSecretIsKey, string buider)
        {
            //通过apiSecret创建哈希运算
            using (var hMACSHA256 = new HMACSHA256(Encoding.UTF8.GetBytes(apiSecretIsKey)))
            {
                // SHA256 运算
                var bytes = Encoding.UTF8.GetBytes(buider);
                var hashBytes = hMACSHA256.ComputeHash(bytes);
                hMACSHA256.Clear(); //清空hMACSHA256
                               // base64_encode加密
                return Convert.ToBase64String(hashBytes);
            }
        }
        public static string HMACSHA1Text(string EncryptText, string EncryptKey)
        {
           
            HMACSHA1 myHMACSHA1 = new HMACSHA1();
            // Both the key and the text are turned into bytes as UTF-8, so a matching signature
            // must be computed over the same UTF-8 bytes.
            myHMACSHA1.Key = Encoding.UTF8.GetBytes(EncryptKey);
            byte[] _s = Encoding.UTF8.GetBytes(EncryptText);
            byte[] hashValue = myHMACSHA1.ComputeHash(_s);
            return Convert.ToBase64String(hashValue);
        }
        public static string BuildAuthUrl()
        {
            var urls = new AppSettings();

            Uri uri = null;
                uri = new Uri(urls.ASRUrl);

            string signature;
            string password = SymmetryEncrypt.GetMD5(urls.AppID + urls.ts);

            signature = HMACSHA1Text(password, urls.ApiKey); 
            var encoding = Encoding.UTF8;
            // Base64 output can contain '+', '/' and '=', and a raw '+' in a query string is read
            // back as a space, so the signature is encoded before it is appended.
            signature = HttpUtility.UrlEncode(signature, encoding);
            var finalUrl = new StringBuilder();
         
            finalUrl.Append(uri.ToString());
            finalUrl.Append("?");
            finalUrl.Append("appid=");
            finalUrl.Append(urls.AppID);
            finalUrl.Append("&ts=");
            finalUrl.Append(urls.ts);
            finalUrl.Append("&signa=");
            finalUrl.Append(signature);
            return finalUrl.ToString();
        }
    }
}
