using MultiLangDll;
using cylanex.Global;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace cylanex
{
    /// <summary>
    /// Shows the user agreement (qjbl.XieYiType "1") or the privacy policy ("2"), as text read from
    /// the document page under ITourCommon.H5Url.
    /// </summary>
    public partial class XieYi : UIForm
    {
        public XieYi()
        {
            InitializeComponent();
            uiLabel2.Text = (qjbl.XieYiType == qjbl.YingSiUrl ? "隐私政策" : "用户协议").Mu();
            Text = uiLabel2.Text;
        }

        private void XieYi_Load(object sender, EventArgs e)
        {
            string url = ITourCommon.H5Url + (qjbl.XieYiType == qjbl.YingSiUrl ? "yingshi.html" : "yonghu.html");
            try
            {
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    // The page as plain text: no head or scripts, an empty line after each block.
                    string html = Regex.Replace(client.DownloadString(url), "<(head|script|style)[^>]*>.*?</\\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    html = Regex.Replace(html, "<(br|/p|/h\\d|/li|/div)[^>]*>", "\r\n\r\n", RegexOptions.IgnoreCase);
                    uiTextBox1.Text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]+>", "")).Trim();
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog(uiLabel2.Text, ex);
                ShowErrorTip("加载失败，请检查网络".Mu(), 1000, true);
            }
        }
    }
}
