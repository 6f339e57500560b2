using System.Collections.Generic;

namespace cylanex.Model.audioModel
{
    /// <summary>
    /// 预计翻译费用请求
    /// </summary>
    public class CalculateTranslateCostPo
    {
        /// <summary>
        /// 时长 秒
        /// </summary>
        public int durationSec { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string fileName { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public int fileSize { get; set; }

        /// <summary>
        /// 翻译语言
        /// </summary>
        public string language { get; set; }
    }
    /// <summary>
    /// Identifies which finished voice translation to download and the file name to save it under.
    /// </summary>
    public class DownloadTranslateContentPo
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string fileName { get; set; }

        /// <summary>
        /// 翻译Id
        /// </summary>
        public int id { get; set; }
    }
    /// <summary>
    /// 获取文件翻译历史请求出参
    /// </summary>
    public class GetVoiceTranslateListVo
    {

 
        /// <summary>
        /// 翻译费用
        /// </summary>
        public string translateTotalPriceStr { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string fileName { get; set; }

        /// <summary>
        /// 翻译Id
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 双语对照文件
        /// </summary>
        public string DrFileUrl { get; set; }

        /// <summary>
        /// 翻译状态
        /// </summary>
        public int translateStatus { get; set; }

        /// <summary>
        /// 翻译状态
        /// </summary>
        public string translateStatusStr { get; set; }
        /// <summary>
        /// 翻译时间
        /// </summary>
        public string translateTime { get; set; }
    }
    /// <summary>
    /// 开始文件重新转换请求
    /// </summary>
    public class StartUploadFilePo
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string fileName { get; set; }

        /// <summary>
        /// OSS对象名
        /// </summary>
        public string objectName { get; set; }
        /// <summary>
        /// 翻译Id
        /// </summary>
        public int translateId { get; set; }
    }
    /// <summary>
    /// 语音助手请求响应
    /// </summary>
    public class VoiceTranslateBo
    {
        /// <summary>
        /// 支持文件类型
        /// </summary>
        public List<string> allTypeList { get; set; }

        /// <summary>
        /// Android端支持文件类型
        /// </summary>
        public List<string> androidTypeList { get; set; }

        /// <summary>
        /// 音频文件最大大小
        /// </summary>
        public int audioMaxSize { get; set; }

        /// <summary>
        /// 文档翻译说明
        /// </summary>
        public List<string> explain { get; set; }

        /// <summary>
        /// iOS端支持文件类型
        /// </summary>
        public List<string> iosTypeList { get; set; }

        /// <summary>
        /// MAC端支持文件类型
        /// </summary>
        public List<string> macTypeList { get; set; }

        /// <summary>
        /// 视频文件最大大小
        /// </summary>
        public int videoMaxSize { get; set; }

        /// <summary>
        /// Win端支持文件类型
        /// </summary>
        public List<string> winTypeList { get; set; }
    }
}
