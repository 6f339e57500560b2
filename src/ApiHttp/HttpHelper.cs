/*
 * Sends the client's HTTP calls and returns their responses as strings. HttpPost, HttpGet and
 * PostXmlResponse stamp each HttpWebRequest with client headers read from qjbl plus the UI
 * language, while HttpPostWeb sends only the language. Once a request is under way, these helpers
 * return the exception message in place of a body on any failure and log it through Log4net.
 * PostFile uploads with HttpClient and reports status and body in an HttpResult. RequestDataOAuth3
 * and RequestJsonData post JSON with a bearer token through HttpItem, return an empty string on
 * failure and may set the static Code to -1.
 */
using lanmelia.ApiHttp.Uitis;
using log4net;
using log4net.Config;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using cylanex;
using cylanex.Untils;
using lanmelia.ApiHttp;
using log4net.Repository.Hierarchy;
using System.Collections.Generic;

namespace cylanex.ApiHttp
{
    public class HttpHelper
    {
        /// <summary>
        /// Written only in this class and only ever to -1: RequestDataOAuth3 sets it on a non-200
        /// reply and RequestJsonData on a null body. Nothing here resets it, so after one failure
        /// it stays -1 for the rest of the process.
        /// </summary>
        public static int Code { get; private set; }

        /// <summary>
        /// POST方法
        /// </summary>
        public static string HttpPost(string urlStr, string body)
        {
            // Posts body as UTF-8 JSON with the client headers and returns the response text, or
            // the exception message when anything fails.
            string returnStr = string.Empty;
            string bodystr = body;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlStr);
            request.Method = "POST";
            byte[] binaryDataToSubmit = Encoding.UTF8.GetBytes(bodystr);
            request.Accept = "*/*";
            request.ContentType = "application/json;charset=UTF-8";
            // Header values are read from the global qjbl state at call time, so a token stored
            // after login goes out with the next request. osType is fixed to 3.
            request.Headers.Add("tk", qjbl.token);
            request.Headers.Add("ver", qjbl.appCurVer);
            request.Headers.Add("osId", qjbl.macId);
            request.Headers.Add("osType", "3");
            request.Headers.Add("osVer", qjbl.osVer);
            request.Headers.Add("ipAddr", qjbl.ipAddr);
            request.Headers.Add("userChannel", qjbl.userChannel);
            request.Headers.Add("language", LanguageSet.GetLangName());
            // The length is the encoded byte count, not body.Length: a body of 中文 is 2 chars but 6
            // UTF-8 bytes, and a mismatch with the bytes written makes the request fail.
            request.ContentLength = binaryDataToSubmit.Length;

            try
            {
                Stream postStream = request.GetRequestStream();
                postStream.Write(binaryDataToSubmit, 0, binaryDataToSubmit.Length);

                // HttpWebRequest throws WebException for error statuses such as 404 or 500. Those
                // replies therefore end in the catch, and the caller gets the exception text
                // rather than the server's body.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                returnStr = streamReader.ReadToEnd();

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    streamReader.Close();
                    postStream.Close();

                    if (response != null)
                    {
                        response.Close();
                    }

                    if (request != null)
                    {
                        request.Abort();
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers can't tell this message from a real body by its type; they have to
                // recognize it by its content, for example when it fails a JSON parse.
                returnStr = ex.Message;
                cylanex.Untils.Log4net.WriteLog("HttpPost请求", ex);
            }
            return returnStr;
        }

        /// <summary>
        /// POST方法
        /// </summary>
        public static string HttpPost(string urlStr)
        {
            // Works like the body overload but with an empty body, so ContentLength is 0 and
            // nothing is written to the opened request stream.
            string returnStr = string.Empty;
            string bodystr = "";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlStr);
            request.Method = "POST";
            byte[] binaryDataToSubmit = Encoding.UTF8.GetBytes(bodystr);
            request.Accept = "*/*";
            request.ContentType = "application/json;charset=UTF-8";
            request.Headers.Add("tk", qjbl.token);
            request.Headers.Add("ver", qjbl.appCurVer);
            request.Headers.Add("osId", qjbl.macId);
            request.Headers.Add("osType", "3");
            request.Headers.Add("osVer", qjbl.osVer);
            request.Headers.Add("ipAddr", qjbl.ipAddr);
            request.Headers.Add("userChannel", qjbl.userChannel);
            request.Headers.Add("language", LanguageSet.GetLangName());
            request.ContentLength = binaryDataToSubmit.Length;

            try
            {
                Stream postStream = request.GetRequestStream();
                postStream.Write(binaryDataToSubmit, 0, binaryDataToSubmit.Length);

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                returnStr = streamReader.ReadToEnd();

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    streamReader.Close();
                    postStream.Close();

                    if (response != null)
                    {
                        response.Close();
                    }

                    if (request != null)
                    {
                        request.Abort();
                    }
                }
            }
            catch (Exception ex)
            {
                returnStr = ex.Message;
                cylanex.Untils.Log4net.WriteLog("HttpPost请求", ex);
            }
            return returnStr;
        }

        /// <summary>
        /// Sends a GET with the same client headers; ContentType and a zero ContentLength are set
        /// even though no body is sent. The using blocks dispose the response, stream and reader
        /// even when reading throws.
        /// </summary>
        public static string HttpGet(string urlStr)
        {
            string returnStr = string.Empty;
            string bodystr = "";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlStr);
            request.Method = "GET";
            byte[] binaryDataToSubmit = Encoding.UTF8.GetBytes(bodystr);
            request.Accept = "*/*";
            request.ContentType = "application/json;charset=UTF-8";
            request.Headers.Add("tk", qjbl.token);
            request.Headers.Add("ver", qjbl.appCurVer);
            request.Headers.Add("osId", qjbl.macId);
            request.Headers.Add("osType", "3");
            request.Headers.Add("osVer", qjbl.osVer);
            request.Headers.Add("ipAddr", qjbl.ipAddr);
            request.Headers.Add("userChannel", qjbl.userChannel);
            request.Headers.Add("language", LanguageSet.GetLangName());
            request.ContentLength = binaryDataToSubmit.Length;

            try
            {
                using (var response = request.GetResponse())
                {
                    using (var s = response.GetResponseStream())
                    {
                        using (var sr = new StreamReader(s))
                        {
                            returnStr = sr.ReadToEnd();
                            s.Close();
                            sr.Close();

                            if (response != null)
                            {
                                response.Close();
                            }

                            if (request != null)
                            {
                                request.Abort();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Timeouts, name-resolution failures and error statuses all land here and return
                // the exception message as the result.
                returnStr = ex.Message;
                cylanex.Untils.Log4net.WriteLog("HttpGET请求", ex);
            }
            return returnStr;
        }
        /// <summary>
        /// Uploads the file at filePath as the multipart field named file. The key is appended to
        /// the URL without encoding, as the key query value.
        /// </summary>
        public static HttpResult PostFile(string url, string filePath, byte[] dataSource, string fileName, string key)
        {
            HttpResult result = new HttpResult();
            // The boundary comes from the current tick count in lowercase hex: 500 ticks would
            // give ----WebKitFormBoundary1f4. This makes each call's boundary differ.
            MultipartFormDataContent content = new MultipartFormDataContent(string.Format("----WebKitFormBoundary{0}", DateTime.Now.Ticks.ToString("x")));

            //添加协议头

            content.Headers.Add("ContentType", "multipart/form-data");
            // These client headers are added to the multipart content rather than to the request,
            // and HttpClient sends them with the POST.
            content.Headers.Add("tk", qjbl.token);
            content.Headers.Add("ver", qjbl.appCurVer);
            content.Headers.Add("osId", qjbl.macId);
            content.Headers.Add("osType", "3");
            content.Headers.Add("osVer", qjbl.osVer);
            content.Headers.Add("ipAddr", qjbl.ipAddr);
            content.Headers.Add("userChannel", qjbl.userChannel);
            content.Headers.Add("language", LanguageSet.GetLangName());

            // The file is opened before the try, so a missing or locked file throws to the caller
            // instead of becoming a BadRequest result. FileShare.ReadWrite lets the file be read
            // while another process has it open for writing.
            FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            content.Add(new StreamContent(stream), "file", fileName);
            try
            {
                HttpClient client = new HttpClient();
                // The call blocks on .Result, so failures arrive wrapped in AggregateException and
                // the catch usually records its generic message. A non-success status does not
                // throw here; it is copied into the result as is.
                HttpResponseMessage response = client.PostAsync(url + "?key=" + key, content).Result;
                string responseString = response.Content.ReadAsStringAsync().Result;
                result.StatusCode = response.StatusCode;
                result.Html = responseString;
            }
            catch (Exception exception)
            {
                // Any exception is reported as BadRequest, so that status can mean either a 400
                // reply or a client-side failure, and only Html tells the two apart.
                result.StatusCode = HttpStatusCode.BadRequest;
                result.Html = exception.Message;
            }
            return result;
        }
        /// <summary>
        /// Posts a UTF-8 body labelled as JSON and sends an empty tk header, so no session token
        /// goes out. The other headers and the error handling match HttpPost.
        /// </summary>
        public static String PostXmlResponse(String url, String xmlString)
        {
            String returnStr = string.Empty;
            String bodystr = xmlString;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            byte[] binaryDataToSubmit = Encoding.UTF8.GetBytes(bodystr);
            request.Accept = "*";
            request.ContentType = "application/json;charset=UTF-8";
            request.Headers.Add("tk", "");
            request.Headers.Add("ver", qjbl.appCurVer);
            request.Headers.Add("osId", qjbl.macId);
            request.Headers.Add("osType", "3");
            request.Headers.Add("osVer", qjbl.osVer);
            request.Headers.Add("ipAddr", qjbl.ipAddr);
            request.Headers.Add("userChannel", qjbl.userChannel);
            request.Headers.Add("language", LanguageSet.GetLangName());
            request.ContentLength = binaryDataToSubmit.Length;

            try
            {
                Stream postStream = request.GetRequestStream();
                postStream.Write(binaryDataToSubmit, 0, binaryDataToSubmit.Length);

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                returnStr = streamReader.ReadToEnd();

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    streamReader.Close();
                    postStream.Close();

                    if (response != null)
                    {
                        response.Close();
                    }

                    if (request != null)
                    {
                        request.Abort();
                    }
                }
            }
            catch (Exception ex)
            {
                returnStr = ex.Message;
                cylanex.Untils.Log4net.WriteLog("PostXmlResponse请求", ex);
            }
            return returnStr;
        }

        /// <summary>
        /// Serializes obj to JSON without its dtOrg property: an object with a = 1 and dtOrg = x
        /// becomes {"a":1}. JObject.Remove returns false when the property is absent, so objects
        /// without it pass through unchanged.
        /// </summary>
        public static string DatajObjectstr(object obj)
        {
            JObject jsonObj = JObject.FromObject(obj);
            jsonObj.Remove("dtOrg");
            string json = JsonConvert.SerializeObject(jsonObj);
            return json;
        }

        /// <summary>
        /// Posts the ToJson form of dataList with a bearer Authorization header through GetHtml and
        /// returns the body only on a 200 reply; a null list skips setting Postdata. Other statuses
        /// set Code to -1 and return an empty string. Exceptions are logged and also return an
        /// empty string, but they leave Code as it was.
        /// </summary>
        public string RequestDataOAuth3(string apiUrl, string token, List<object> dataList)
        {

            try
            {
                HttpItem item2 = new HttpItem
                {
                    URL = apiUrl,
                    Method = "POST",
                    PostEncoding = Encoding.UTF8,
                    PostDataType = PostDataType.String
                };
                if (dataList != null)
                {
                    item2.Postdata = dataList.ToJson();
                }
                item2.ContentType = "application/json";
                item2.Header.Add("Authorization", string.Format("Bearer {0}", token));
                var re = new ApiHttpHelperHtml().GetHtml(item2);
                if (re.StatusCode == HttpStatusCode.OK)
                {
                    return re.Html;
                }
                Code = -1;
            }
            catch (Exception ex)
            {
                cylanex.Untils.Log4net.WriteLog("文本翻译", ex);
            }

            return "";
        }
        /// <summary>
        /// Works like RequestDataOAuth3 but is static, asks for JSON via Accept and uses GetJson.
        /// Any non-null result is returned, even an empty one, and only a null result sets Code to
        /// -1.
        /// </summary>
        public static string RequestJsonData(string apiUrl, string token, object dataList)
        {

            try
            {
                HttpItem item2 = new HttpItem
                {
                    URL = apiUrl,
                    Method = "POST",
                    PostEncoding = Encoding.UTF8,
                    PostDataType = PostDataType.String
                };
                if (dataList != null)
                {
                    item2.Postdata = dataList.ToJson();
                }
                item2.ContentType = "application/json";
                item2.Accept = "application/json";
                item2.Header.Add("Authorization", string.Format("Bearer {0}", token));
                var json = new ApiHttpHelperHtml().GetJson(item2);
                if (json != null)
                {
                    return json;
                }
                Code = -1;
            }
            catch (Exception)
            {
            }

            // Exceptions are swallowed without logging and reach this empty return with Code
            // unchanged.
            return "";
        }

        /// <summary>
        /// Posts a UTF-8 JSON body with only the language header and none of the qjbl client
        /// headers. Its log entries share the HttpPost label, so the two can't be told apart in the
        /// log.
        /// </summary>
        public static string HttpPostWeb(string urlStr, string xmlString)
        {
            string returnStr = string.Empty;
            string bodystr = xmlString;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlStr);
            request.Method = "POST";
            byte[] binaryDataToSubmit = Encoding.UTF8.GetBytes(bodystr);
            request.Accept = "*/*";
            request.ContentType = "application/json;charset=UTF-8";

            request.Headers.Add("language", LanguageSet.GetLangName());
            request.ContentLength = binaryDataToSubmit.Length;

            try
            {
                Stream postStream = request.GetRequestStream();
                postStream.Write(binaryDataToSubmit, 0, binaryDataToSubmit.Length);

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                returnStr = streamReader.ReadToEnd();

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    streamReader.Close();
                    postStream.Close();

                    if (response != null)
                    {
                        response.Close();
                    }

                    if (request != null)
                    {
                        request.Abort();
                    }
                }
            }
            catch (Exception ex)
            {
                returnStr = ex.Message;
                cylanex.Untils.Log4net.WriteLog("HttpPost请求", ex);
            }
            return returnStr;
        }
    }
}
