/*
 * Reports an error to the server. The details go into an ErrLogPo, which is serialized to JSON and
 * encrypted into a RequestPo along with an MD5 of the same JSON, and the request is posted to
 * ApiHttpHelper.errLog.
 */
using Newtonsoft.Json;
using cylanex;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.Model;
using System;
using System.Text.RegularExpressions;

namespace lanmelia.ApiHttp.Uitis
{
    public class HttpErrorLog
    {
        /// <summary>
        /// 错误日志上传
        /// </summary>
        /// <param name="className">类名</param>
        /// <param name="exceptionMsg">错误信息</param>
        /// <param name="requestUri">请求地址</param>
        public static void HttpPostErrLog(string className, string exceptionMsg, string requestUri)
        {
            //异常上传接口                       
            try
            {
                RequestPo<ErrLogPo> requestPo = new RequestPo<ErrLogPo>();

                ErrLogPo errLogPo = new ErrLogPo();
                errLogPo.className = className;
                errLogPo.exceptionMsg = exceptionMsg;
                errLogPo.requestUri = requestUri;

                //加密
                string p = JsonConvert.SerializeObject(errLogPo);
                // dt and m5 both come from the one plaintext string p.
                requestPo.dt = SymmetryEncrypt.Encrypt(p);

                //md5加密
                requestPo.m5 = SymmetryEncrypt.GetMD5(p);

                requestPo.dtOrg.Add(errLogPo);

                // Strips every run of [, ] and ' from the JSON, so the dtOrg array "[{...}]" is
                // sent as a bare object; such characters inside the message text are removed too.
                string strData = Regex.Replace(JsonConvert.SerializeObject(requestPo).ToString(), "[\\[\\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    // With isDevType 2, this body replaces the regex output.
                    strData = HttpHelper.DatajObjectstr(requestPo);
                }

                string response = HttpHelper.HttpPost(ApiHttpHelper.errLog, strData);
                // A non-JSON reply or a missing code field throws and ends in the catch below.
                var queryResultdata = Newtonsoft.Json.Linq.JObject.Parse(response);
                string code = queryResultdata["code"].ToString();
                var result = cylanex.EnumHelper.ApiEnum.成功.Equals(code);

            }
            catch (Exception)
            {
                //上传失败时不再重复上传，防止无限循环
            }
        }
    }
}
