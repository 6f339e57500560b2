namespace cylanex.Model.aiAnswer
{
    /// <summary>
    /// contentLength is a string while titleLength is an int, so they must be filled to match.
    /// </summary>
    public class AiAnswerAfterPo
    {
        /// <summary>
        /// AI回答Id
        /// </summary>
        public int answerId { get; set; }

        /// <summary>
        /// 问题内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 问题内容长度
        /// </summary>
        public string contentLength { get; set; }

        /// <summary>
        /// 问题标题
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 标题长度
        /// </summary>
        public int titleLength { get; set; }
    }
    /// <summary>
    /// Requested before an AI answer; the response returns the answerId to send back afterwards.
    /// </summary>
    public class AiAnswerBeforeXfPo
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 标题长度
        /// </summary>
        public int titleLength { get; set; }
    }

    /// <summary>
    /// 获取讯飞AIKEY响应体
    /// </summary>
    public class AnswerBeforeXfVo
    {
        /// <summary>
        /// 回答Id
        /// </summary>
        public int answerId { get; set; }

        /// <summary>
        /// ApiKey
        /// </summary>
        public string apiKey { get; set; }

        /// <summary>
        /// ApiSecret
        /// </summary>
        public string apiSecret { get; set; }

        /// <summary>
        /// AppId
        /// </summary>
        public string appID { get; set; }

        /// <summary>
        /// 域名
        /// </summary>
        public string domain { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string url { get; set; }
    }
}
