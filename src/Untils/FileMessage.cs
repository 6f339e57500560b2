namespace cylanex.Untils
{
    /// <summary>
    /// Describes one download; while IsDownLoad is false, InstallVC.DownVC fetches Url into
    /// SavePath.
    /// </summary>
    public class FileMessage
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 相对地址
        /// </summary>
        public string RelativeUrl { get; set; }
        /// <summary>
        /// 下载地址
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 是否下载
        /// </summary>
        public bool IsDownLoad { get; set; }
        /// <summary>
        /// 保存地址
        /// </summary>
        public string SavePath { get; set; }

    }
}
