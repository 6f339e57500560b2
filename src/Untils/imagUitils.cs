/*
 * Downloads an image from a URL and keeps the last one in application Settings, so a repeated
 * request for the same URL skips the network.
 */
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
            // A cache hit needs both a matching stored URL and a stored image.
            if (Settings.Default.ToXiangURL == url&& Settings.Default.ToXiang!=null)
            {
                image = Settings.Default.ToXiang;
                return image;
            }
            try
            {
                using (WebClient webClient = new WebClient())
                using (MemoryStream ms = new MemoryStream(webClient.DownloadData(url)))
                {
                    image = Image.FromStream(new MemoryStream(ms.ToArray())); // an image reads its stream as long as it lives: this one stays open
                    Settings.Default.ToXiangURL = url;
                    Settings.Default.ToXiang = image;
                    // Persists the URL and image together so the cache survives restarts. Any
                    // download or decode failure is logged and null is returned.
                    Settings.Default.Save();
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
