namespace cylanex.Model.audioModel
{
    /// <summary>
    /// 预计翻译费用响应
    /// </summary>
    public class CalculateTranslateCostVo
    {
        /// <summary>
        /// 翻译Id
        /// </summary>
        public int translateId { get; set; }

        /// <summary>
        /// 翻译费用
        /// </summary>
        public string translateTotalPriceStr { get; set; }

        /// <summary>
        /// 上传地址
        /// </summary>
        public string uploadUrl { get; set; }

        /// <summary>
        /// OSS对象名（上传时的key）
        /// </summary>
        public string objectName { get; set; }
    }
}
