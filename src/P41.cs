/*
 * Shows the signed-in account's details and the packages it holds, recharges the balance with a
 * card number and card secret, and logs out. Each server call posts, deserializes the reply
 * envelope and stops at once when TokenUitilsCode rejects its code; replies that carry data have
 * their dt decrypted and used only when its MD5 equals m5. The page's Initialize event loads the
 * info and then the package list. A recharge checks the card, recharges it, updates the balance
 * label and asks the open main form to reload its own info. Failures are logged, not thrown.
 */
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Service;
using cylanex.Untils;
using lanmelia.ApiHttp.Uitis;
using Sunny.UI;
using System;
using System.Linq;

namespace cylanex
{
    /// <summary>
    /// 个人中心: the account, the packages still held, the recharge card and logging out.
    /// </summary>
    public partial class P41 : UIPage
    {
        public P41()
        {
            InitializeComponent();
        }

        private void P41_Load(object sender, EventArgs e)
        {
            // Localizes the page's control texts on load; the labels set later add their own
            // localized prefixes through Mu().
            LanguageSet.localizeForm(this);
        }

        /// <summary>
        /// HttpPost returns the reply body directly, so the two requests run one after the other,
        /// info first, before the event handler returns.
        /// </summary>
        private void P41_Initialize(object sender, EventArgs e)
        {
            GetMeInfo();
            GetMeSetmealList();
        }

        #region 网络请求

        /// <summary>
        /// 获取个人信息
        /// </summary>
        private void GetMeInfo()
        {
            try
            {
                ApiResultList apiResult = JsonConvert.DeserializeObject<ApiResultList>(HttpHelper.HttpPost(ApiHttpHelper.getMeInfo));
                // A false result ends the method with nothing shown; a true one still leaves the
                // success check below to choose what happens.
                if (!TokenUitilsCode.GetTokenVerifyCode(apiResult.code))
                {
                    return;
                }
                if (apiResult.code.Equals(ApiEnum.成功))
                {
                    string res = SymmetryEncrypt.Decrypt(apiResult.dt);
                    // When the checksum does not match, the labels keep whatever text they had
                    // before, and no tip is shown.
                    if (apiResult.m5.Equals(SymmetryEncrypt.GetMD5(res)))
                    {
                        GetMeInfoVo info = JsonConvert.DeserializeObject<GetMeInfoVo>(res);
                        uiLabel2.Text = "账号：".Mu() + info.accountNum;
                        uiLabel3.Text = "昵称：".Mu() + info.nickname;
                        // The region is shown by its name from the region list.
                        GetAzureVoiceRegionListVo region = SetupUntils.GetAzureVoiceRegionList().FirstOrDefault(r => r.regionCode == info.regionCode);
                        // A region code that is missing from the list is shown as the raw code
                        // rather than left blank.
                        uiLabel4.Text = "语音区域：".Mu() + (region != null ? region.regionExplain : info.regionCode);
                        uiLabel5.Text = "余额：".Mu() + info.balanceStr + "点".Mu();
                        uiLabel9.Text = "已购套餐：".Mu() + info.setmealCnt + "  " + "剩余分钟：".Mu() + info.setmealSurplusMin;
                    }
                }
                else
                {
                    ShowWarningTip(apiResult.message);
                }
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("获取个人信息".Mu(), ex.Message, ApiHttpHelper.getMeInfo);
                Log4net.WriteLog("获取个人信息".Mu(), ex);
            }
        }

        /// <summary>
        /// 获取我的套餐
        /// </summary>
        private void GetMeSetmealList()
        {
            try
            {
                ApiMeSetmeaReulst apiResult = JsonConvert.DeserializeObject<ApiMeSetmeaReulst>(HttpHelper.HttpPost(ApiHttpHelper.getMesetmealList));
                if (!TokenUitilsCode.GetTokenVerifyCode(apiResult.code))
                {
                    return;
                }
                // Unlike GetMeInfo, a code other than success shows no tip here and leaves the
                // grid as it was.
                if (apiResult.code.Equals(ApiEnum.成功))
                {
                    string res = SymmetryEncrypt.Decrypt(apiResult.dt);
                    if (apiResult.m5.Equals(SymmetryEncrypt.GetMD5(res)))
                    {
                        GetMeSetmealListVo model = JsonConvert.DeserializeObject<GetMeSetmealListVo>(res);
                        // With AutoGenerateColumns off, only the columns already defined on the
                        // grid are shown, not one column per property of the list items.
                        this.uiDataGridView1.AutoGenerateColumns = false;
                        this.uiDataGridView1.DataSource = model.list;
                        // An empty list shows the "暂无套餐" line over the grid.
                        this.uiLabel7.Visible = model.list.Count == 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // A null list passes DataSource but throws at Count above and ends here, so the
                // empty-list label is not updated.
                HttpErrorLog.HttpPostErrLog("获取我的套餐".Mu(), ex.Message, ApiHttpHelper.getMesetmealList);
                Log4net.WriteLog("获取我的套餐".Mu(), ex);
            }
        }

        #endregion 网络请求

        /// <summary>
        /// 卡密充值: the card is checked first, then recharged; the new balance comes back.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input stops here; the values sent are trimmed, so " 123 "
            // is sent as "123".
            if (string.IsNullOrWhiteSpace(uiTextBox1.Text) || string.IsNullOrWhiteSpace(uiTextBox2.Text))
            {
                ShowWarningTip("请输入卡号和卡密！".Mu());
                return;
            }
            try
            {
                ChkCardRechargePo chk = new ChkCardRechargePo { cardNum = uiTextBox1.Text.Trim(), trxNum = uiTextBox2.Text.Trim() };
                string chkJson = JsonConvert.SerializeObject(chk);
                ApiResult chkResult = JsonConvert.DeserializeObject<ApiResult>(HttpHelper.HttpPost(ApiHttpHelper.chkCardRecharge, SerializeObjectUitils.GetReslutJson(chkJson, new RequestPo<ChkCardRechargePo>(), chk)));
                if (!TokenUitilsCode.GetTokenVerifyCode(chkResult.code))
                {
                    return;
                }
                // The recharge is only attempted after the check succeeds; a failed check shows
                // the server's message and sends nothing more.
                if (!chkResult.code.Equals(ApiEnum.成功))
                {
                    ShowWarningTip(chkResult.message);
                    return;
                }
                // CardRechargePo has the same fields, so the same envelope carries its JSON.
                string json = JsonConvert.SerializeObject(new CardRechargePo { cardNum = chk.cardNum, trxNum = chk.trxNum });
                ApiResult apiResult = JsonConvert.DeserializeObject<ApiResult>(HttpHelper.HttpPost(ApiHttpHelper.CardRecharge, SerializeObjectUitils.GetReslutJson(json, new RequestPo<ChkCardRechargePo>(), chk)));
                if (!TokenUitilsCode.GetTokenVerifyCode(apiResult.code))
                {
                    return;
                }
                if (!apiResult.code.Equals(ApiEnum.成功))
                {
                    ShowWarningTip(apiResult.message);
                    return;
                }
                string res = SymmetryEncrypt.Decrypt(apiResult.dt);
                // Decrypted data is used only when its MD5 matches m5; on a mismatch the balance
                // label and both text boxes stay unchanged, and no tip is shown.
                if (apiResult.m5.Equals(SymmetryEncrypt.GetMD5(res)))
                {
                    CardRechargeVo vo = JsonConvert.DeserializeObject<CardRechargeVo>(res);
                    uiLabel5.Text = "余额：".Mu() + vo.balanceStr + "点".Mu();
                    // Both boxes are cleared only after a recharge succeeds, so after a failure
                    // the user can correct and resend the same card.
                    uiTextBox1.Text = uiTextBox2.Text = "";
                    ShowSuccessTip("充值成功".Mu());
                    // The balance on the open main form follows.
                    if (GetScreedSize.GetSize())
                    {
                        if (FMain4k.fMain != null) FMain4k.fMain.GetMeinfo();
                    }
                    else if (FMain.fMain != null) FMain.fMain.GetMeinfo();
                }
            }
            catch (Exception ex)
            {
                // Any exception from either request is logged under the recharge address, and the
                // user gets no tip.
                HttpErrorLog.HttpPostErrLog("卡密充值".Mu(), ex.Message, ApiHttpHelper.CardRecharge);
                Log4net.WriteLog("卡密充值".Mu(), ex);
            }
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            TranSlationUitils.ExitLogin();
        }
    }
}
