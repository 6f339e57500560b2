/*
 * Sends a list of user questions to a Spark chat service over a websocket and streams the answer
 * back through a callback. Setup must run before Ask, because AuthUrl signs the address from the
 * stored url, key and secret. Ask sends one JSON request, then reads messages, each one possibly
 * spread over several receives, until the choices status is 2, the header code is nonzero, or the
 * server closes. MessageModel holds one message whose text is built up chunk by chunk.
 */
using cylanex.EncryptHelper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace cylanex.Untils.SparkChat
{
    /// <summary>
    /// Spark chat over a websocket: the address signed with apiSecret, one request frame, the answer in frames until status 2.
    /// </summary>
    public class SparkWebSDK
    {
        private string appId, apiSecret, apiKey, domain, url;

        public void Setup(string appId, string apiSecret, string apiKey, string domain, string url)
        {
            this.appId = appId;
            this.apiSecret = apiSecret;
            this.apiKey = apiKey;
            this.domain = domain;
            this.url = url;
        }

        /// <summary>
        /// url?authorization=&amp;date=&amp;host=: HMAC-SHA256 over "host: h\ndate: d\nGET path HTTP/1.1"; the host keeps the url's port.
        /// </summary>
        private Uri AuthUrl()
        {
            Uri uri = new Uri(url);
            // RFC 1123 format; the same string is both signed and sent as the date parameter, so
            // the two always agree.
            string date = DateTime.UtcNow.ToString("r");
            string signature = ApiAuthorization.HMACSha256(apiSecret, "host: " + uri.Authority + "\ndate: " + date + "\nGET " + uri.AbsolutePath + " HTTP/1.1");
            string authorization = Convert.ToBase64String(Encoding.UTF8.GetBytes(
                "api_key=\"" + apiKey + "\", algorithm=\"hmac-sha256\", headers=\"host date request-line\", signature=\"" + signature + "\""));
            // GetLeftPart(Path) drops any query already on the configured url; escaping keeps the
            // '+', '/', '=', spaces and commas of the base64 text and the date intact.
            return new Uri(uri.GetLeftPart(UriPartial.Path) + "?authorization=" + Uri.EscapeDataString(authorization)
                + "&date=" + Uri.EscapeDataString(date) + "&host=" + Uri.EscapeDataString(uri.Authority));
        }

        /// <summary>
        /// Sends the questions; onChunk gets each piece of the answer. Returns success and the error text.
        /// </summary>
        public async Task<(bool, string)> Ask(List<string> questions, CancellationToken token, Action<IEnumerable<string>> onChunk)
        {
            try
            {
                using (var ws = new ClientWebSocket())
                {
                    // The token cancels the connect, the send and every receive; a cancellation
                    // throws and is returned through the catch as (false, message).
                    await ws.ConnectAsync(AuthUrl(), token);
                    // Each question becomes a user-role text entry in list order; a new uid is
                    // made for every request.
                    var request = new
                    {
                        header = new { app_id = appId, uid = Guid.NewGuid().ToString("N") },
                        parameter = new { chat = new { domain, temperature = 0.5, max_tokens = 1024 } },
                        payload = new { message = new { text = questions.Select(q => new { role = "user", content = q }) } }
                    };
                    byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request));
                    await ws.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, token);
                    // Messages longer than 4096 bytes are collected in the MemoryStream until
                    // EndOfMessage.
                    byte[] buffer = new byte[4096];
                    while (true)
                    {
                        var frame = new MemoryStream();
                        WebSocketReceiveResult result;
                        do
                        {
                            result = await ws.ReceiveAsync(new ArraySegment<byte>(buffer), token);
                            frame.Write(buffer, 0, result.Count);
                        } while (!result.EndOfMessage);
                        if (result.MessageType == WebSocketMessageType.Close)
                        {
                            return (false, "连接已关闭");
                        }
                        JObject answer = JObject.Parse(Encoding.UTF8.GetString(frame.ToArray()));
                        // A nonzero code ends the call with the server's message; a reply that
                        // lacks these fields throws and ends in the catch.
                        if ((int)answer["header"]["code"] != 0)
                        {
                            return (false, (string)answer["header"]["message"]);
                        }
                        JToken choices = answer["payload"]["choices"];
                        onChunk(choices["text"].Select(t => (string)t["content"]));
                        // Status 2 marks the last message; any other status keeps the loop reading
                        // after its chunk is passed on.
                        if ((int)choices["status"] == 2)
                        {
                            await ws.CloseAsync(WebSocketCloseStatus.NormalClosure, "", token);
                            return (true, string.Empty);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged and returned as the error text; Ask itself never throws.
                Log4net.WriteLog("SparkWebSDK.Ask:" + ex.Message);
                return (false, ex.Message);
            }
        }
    }
    /// <summary>
    /// One chat message; the answer's text grows with each chunk.
    /// </summary>
    public class MessageModel
    {
        public MessageModel(MessageType type)
        {
            Type = type;
        }

        public MessageType Type { get; }

        public string Text { get; private set; } = "";

        public void AddMsg(string msg)
        {
            // Each chunk is appended to the end of the text, which starts empty.
            Text += msg;
        }
    }
}
