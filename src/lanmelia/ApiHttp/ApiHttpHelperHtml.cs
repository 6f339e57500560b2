/*
 * Wraps HttpWebRequest. HttpItem describes one request, GetHtml sends it and returns the status
 * code and body as HttpResult, and GetJson keeps only the body. The request body is encoded with
 * PostEncoding, but the response is always read as UTF-8.
 */
using System.IO;
using System.Net;
using System.Text;
using lanmelia.ApiHttp.Uitis;

namespace lanmelia.ApiHttp
{
    /// <summary>
    /// The defaults describe a GET with UTF-8 encoding and no body.
    /// </summary>
    public class HttpItem
    {
        public string URL { get; set; }

        public string Method { get; set; } = "GET";

        public Encoding PostEncoding { get; set; } = Encoding.UTF8;

        public PostDataType PostDataType { get; set; } = PostDataType.String;

        public string Postdata { get; set; }

        public string ContentType { get; set; }

        public string Accept { get; set; }

        /// <summary>
        /// Each HttpItem gets its own collection, and every entry is copied into the request's
        /// headers.
        /// </summary>
        public WebHeaderCollection Header { get; set; } = new WebHeaderCollection();
    }
    public class HttpResult
    {
        public HttpStatusCode StatusCode { get; set; }

        public string Html { get; set; }
    }
    public class ApiHttpHelperHtml
    {
        /// <summary>
        /// Sends the request; an error status still gives its code and body.
        /// </summary>
        public HttpResult GetHtml(HttpItem item)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
            request.Method = item.Method;
            if (item.ContentType != null) request.ContentType = item.ContentType;
            if (item.Accept != null) request.Accept = item.Accept;
            request.Headers.Add(item.Header);
            // A body is sent only when Postdata is not null, and Method must then allow one: a GET
            // with a body throws ProtocolViolationException from GetRequestStream.
            if (item.Postdata != null)
            {
                byte[] body = item.PostEncoding.GetBytes(item.Postdata);
                // ContentLength is a byte count, not a character count; for example, "中文" is 6
                // bytes in UTF-8.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return new HttpResult { StatusCode = response.StatusCode, Html = reader.ReadToEnd() };
            }
        }

        public string GetJson(HttpItem item)
        {
            // The status code is discarded, so an error body comes back as if it were a normal
            // reply.
            return GetHtml(item).Html;
        }
    }
}
