/*
 * Stores the url in qjbl.XieYiType, then shows a new XieYi dialog modally and blocks until it
 * closes.
 */
namespace cylanex.Untils
{
    public static class HttpUrlSkip
    {
        /// <summary>
        /// 跳转到相应域名
        /// </summary>
        /// <param name="url"></param>
        public static void UrlSkip(string url)
        {
            qjbl.XieYiType = url;
            XieYi xieyi=new XieYi();
            xieyi.ShowDialog();
        }
    }
}
