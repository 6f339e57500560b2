/*
 * Point-recharge page. Each time it is initialized, it clears uiPanel1, fetches the pack list from
 * the server and builds one button per pack, with the first one preselected. Clicking a pack
 * button stores it in selected and fills the price labels. The buy button calls PayZF, which posts
 * an order for selected to the Alipay or WeChat endpoint, depending on which radio button is
 * checked. Only when the server answers with success does the QR dialog open, after the image has
 * been stored in qjbl.ImgBase64.
 */
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Model.WebPay;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace cylanex
{
    /// <summary>
    /// 点数充值: the point packs, Alipay or WeChat, and the payment QR, like the package page.
    /// </summary>
    public partial class DSCZ42 : UIPage
    {
        // The pack the order is made for; the first one is preselected.
        private PointDetails selected;

        public DSCZ42()
        {
            InitializeComponent();
        }

        private void DSCZ42_Initialize(object sender, EventArgs e)
        {
            // The buttons of the previous visit are removed before the list is reloaded.
            while (uiPanel1.Controls.Count > 0)
            {
                // Disposing a child also removes it from uiPanel1.Controls, so Count drops on
                // every pass and the loop ends; always taking index 0 avoids changing the
                // collection while walking it.
                uiPanel1.Controls[0].Dispose();
            }
            // Cleared so that AddButtons preselects the first pack of the fresh list; if this were
            // kept, the pack from the previous visit would stay selected and no new button would
            // be highlighted.
            selected = null;
            GetPointList();
        }

        private void DSCZ42_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }

        /// <summary>
        /// 立即购买: the QR dialog opens only for an order the server made.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // PayZF must run first, because the order it places is what puts the QR image into
            // qjbl.ImgBase64 before FPayQRCode is created.
            if (PayZF())
            {
                FPayQRCode fs = new FPayQRCode();
                fs.ShowDialog();
            }
        }

        /// <summary>
        /// Returns true only when the server accepted the order. On a refusal it shows the server's
        /// message, and on any exception (network, parse or a null answer) it logs and shows a
        /// one-second error tip.
        /// </summary>
        private bool PayZF()
        {
            if (selected == null)
            {
                ShowWarningTip("请选择充值点数！".Mu());
                return false;
            }
            try
            {
                DSOrderPo info = new DSOrderPo
                {
                    accountNum = qjbl.accountNum,
                    originalPrice = selected.price,//原价
                    payDiscount = selected.discount,
                    paySum = selected.payMoney.ToString(),//实付金额
                    pointId = selected.pointId,
                    rechargePoint = selected.point
                };
                string jsonStr = JsonConvert.SerializeObject(info);
                string str = "";
                // qjbl.IsZFB is set before the request, so it reflects the last chosen method even
                // if the request then fails.
                if (this.uiRadioButton1.Checked)
                {
                    //支付宝支付
                    qjbl.IsZFB = true;
                    str = HttpHelper.HttpPostWeb(ApiHttpHelper.dszfbPay, jsonStr);
                }
                else
                {
                    //微信支付
                    qjbl.IsZFB = false;
                    str = HttpHelper.HttpPostWeb(ApiHttpHelper.dswxPay, jsonStr);
                }
                ApiQrcodeVo model = JsonConvert.DeserializeObject<ApiQrcodeVo>(str);
                if (ApiEnum.成功.Equals(model.code))
                {
                    qjbl.ImgBase64 = model.dt.qrcodeBase64;
                    return true;
                }
                ShowErrorTip(model.message);
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("点数充值下单".Mu(), ex);
                ShowErrorTip("请求错误！".Mu(), 1000, true);
            }
            return false;
        }

        #region 拼接动态按钮

        /// <summary>
        /// One row of buttons for each inner list of point packs.
        /// </summary>
        private void AddButtons(List<List<PointDetails>> rows)
        {
            int buttonWidth = 160; // 每个按钮宽度
            int buttonHeight = 80; // 每个按钮高度
            int buttonSpacing = 30; // 按钮之间间距
            for (int row = 0; row < rows.Count; row++)
            {
                for (int i = 0; i < rows[row].Count; i++)
                {
                    PointDetails item = rows[row][i];
                    UIButton button = new UIButton();
                    // Columns are 190 px apart and rows 110 px apart, offset by 30 px from the
                    // left and 60 px from the top. For example, the third pack of the second row
                    // (i = 2, row = 1) lands at (410, 170).
                    button.Location = new Point(i * (buttonWidth + buttonSpacing) + buttonSpacing, row * (buttonHeight + buttonSpacing) + 60);
                    button.Size = new Size(buttonWidth, buttonHeight);
                    button.Tag = item;
                    button.Radius = 15;
                    // The corner tip appears only on packs that carry a discount text.
                    if (!string.IsNullOrEmpty(item.discount))
                    {
                        button.ShowTips = true;
                        button.TipsText = item.discount;
                        button.TipsFont = new Font("微软雅黑", 8F, FontStyle.Regular);
                        button.TipsForeColor = Color.White;
                    }
                    button.Text = item.pointStr + "\n￥" + item.payMoneyStr;
                    button.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
                    button.ForeColor = Color.Gray;
                    button.ForeSelectedColor = Color.White;
                    button.FillColor = Color.FromArgb(218, 230, 254);
                    button.FillSelectedColor = Color.FromArgb(12, 108, 255);
                    button.RectColor = Color.FromArgb(218, 230, 254);
                    button.RectSelectedColor = Color.FromArgb(12, 108, 255);
                    button.Cursor = System.Windows.Forms.Cursors.Hand;
                    button.SetDPIScale();
                    button.Click += new EventHandler(this.uiSymbolButton_Click);
                    this.uiPanel1.Controls.Add(button);
                    // Only the first button added after the reset passes this test, because the
                    // simulated click sets selected.
                    if (selected == null)
                    {
                        uiSymbolButton_Click(button, EventArgs.Empty);
                    }
                }
            }
        }

        private void uiSymbolButton_Click(object sender, EventArgs e)
        {
            ((UIButton)sender).Selected = true;
            selected = (PointDetails)((UIButton)sender).Tag;
            this.uiLabel12.Text = selected.pointStr;
            this.uiLabel14.Text = selected.pointDesc;
            // The icon next to the description is hidden when the pack has no description.
            this.uiLabel15.Visible = !string.IsNullOrEmpty(selected.pointDesc);
            this.uiLabel13.Text = "原价:￥".Mu() + selected.priceStr;
            this.uiLabel3.Text = "合计:￥".Mu() + selected.payMoneyStr;
        }

        #endregion 拼接动态按钮

        #region 网络请求

        private void GetPointList()
        {
            try
            {
                // The list request sends an empty body; its answer supplies both the page
                // description and the rows of packs.
                string str = HttpHelper.HttpPostWeb(ApiHttpHelper.dspayList, "");
                ApiPointListVo data = JsonConvert.DeserializeObject<ApiPointListVo>(str);
                if (ApiEnum.成功.Equals(data.code))
                {
                    this.uiLabel2.Text = data.dt.description;
                    AddButtons(data.dt.pointDetailsList);
                }
                else
                {
                    ShowWarningTip(data.message);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged with no tip, so the panel stays empty, selected stays
                // null, and the buy button then warns that no pack is chosen.
                Log4net.WriteLog("获取点数列表错误:".Mu() + ex.Message);
            }
        }

        #endregion 网络请求

        /// <summary>
        /// Clicking a payment logo checks the matching radio button, so the logo acts as part of
        /// the choice.
        /// </summary>
        private void uiLabel6_Click(object sender, EventArgs e)
        {
            uiRadioButton1.Checked = true;
        }

        private void uiLabel7_Click(object sender, EventArgs e)
        {
            uiRadioButton2.Checked = true;
        }
    }
}
