using System;
using System.Drawing;
using System.Net;
using System.IO;

namespace cylanex.Untils
{
    public static class imagUitils
    {
        public static Image UrlToImage(string url)
        {
            Image image = null;
            if (cylanex.Settings.Default.ToXiangURL == url&& cylanex.Settings.Default.ToXiang!=null)
            {
                image = cylanex.Settings.Default.ToXiang;
                return image;
            }
            try
            {
                WebClient webClient = new WebClient();
                using (MemoryStream ms = new MemoryStream(webClient.DownloadData(url)))
                {
                    image = Image.FromStream(ms);
                    cylanex.Settings.Default.ToXiangURL = url;
                    cylanex.Settings.Default.ToXiang = image;
                    cylanex.Settings.Default.Save();
                    return image;
                }
            }
            catch(Exception ex)
            {
                Log4net.WriteLog("下载图片出错", ex);
            }


            return image;
        }
    }
}
