using MultiLangDll;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace cylanex
{
    /// <summary>
    /// The payment QR that both recharge pages open: the code from qjbl.ImgBase64, the method from qjbl.IsZFB.
    /// </summary>
    public partial class FPayQRCode : UIForm
    {
        public FPayQRCode()
        {
            InitializeComponent();
        }

        private void FPayQRCode_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
            uiLabel1.Text = qjbl.IsZFB ? "请使用支付宝扫码支付".Mu() : "请使用微信扫码支付".Mu();
            uiLabel1.Image = qjbl.IsZFB ? Properties.Resources.zfb : Properties.Resources.wx;
            try
            {
                pictureBox1.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(qjbl.ImgBase64)));
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("支付二维码".Mu(), ex);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FPayQRCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The order may have been paid meanwhile: the open main form reloads the balance.
            if (GetScreedSize.GetSize())
            {
                if (FMain4k.fMain != null) FMain4k.fMain.GetMeinfo();
            }
            else if (FMain.fMain != null) FMain.fMain.GetMeinfo();
        }
    }
}
