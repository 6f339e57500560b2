using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace cylanex.Untils.SparkChat
{
    /// <summary>
    /// Spark chat over websocket. Placeholder: the members SparkChatService uses; the chat itself comes later.
    /// </summary>
    public class SparkWebSDK
    {
        public void Setup(string appId, string apiSecret, string apiKey, string domain, string url)
        {
        }

        /// <summary>
        /// Sends the questions; onChunk gets each piece of the answer. Returns success and the error text.
        /// </summary>
        public Task<(bool, string)> Ask(List<string> questions, CancellationToken token, Action<IEnumerable<string>> onChunk)
        {
            return Task.FromResult((false, string.Empty));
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
            Text += msg;
        }
    }
}
