/*
 * Shows consumption records in a paged grid. Every load goes through uiPage1's PageChanged, which
 * copies the page number into the jump box and calls GetExpendDetail. The jump button and the size
 * combo only set ActivePage. GetExpendDetail posts the page number and i_conut, checks the token
 * code, decrypts dt, compares its MD5 with m5, and only then binds the list. i_conut is shared
 * state: the combo rewrites it, and every later request reads it.
 */
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Untils;
using lanmelia.ApiHttp.Uitis;
using Sunny.UI;
using System;

namespace cylanex
{
    /// <summary>
    /// 消费明细: the paged consumption records, like the recharge details page.
    /// </summary>
    public partial class XFDetail45 : UIPage
    {
        /// <summary>
        /// Not a constant, because uiComboBox1 replaces it with 20 or 50; the pager's PageSize is
        /// then taken from the reply.
        /// </summary>
        private int i_conut = 10; //页显示条数

        public XFDetail45()
        {
            InitializeComponent();
        }

        private void XFDetail45_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }

        private void XFDetail45_Initialize(object sender, EventArgs e)
        {
            // Each visit starts again on page 1; setting ActivePage raises PageChanged, which loads it.
            this.uiPage1.ActivePage = 1;
        }

        /// <summary>
        ///     获取消费明细
        /// </summary>
        /// <param name="pageIndex">当前页面</param>
        private void GetExpendDetail(int pageIndex)
        {
            try
            {
                PageParm pagePamr = new PageParm { pageNum = pageIndex, pageSize = i_conut };
                string sHttpJson = SerializeObjectUitils.GetReslutJson(JsonConvert.SerializeObject(pagePamr), new RequestPo<PageParm>(), pagePamr);
                ApiResult apiResult = JsonConvert.DeserializeObject<ApiResult>(HttpHelper.HttpPost(ApiHttpHelper.GetExpenseDetailList, sHttpJson));
                // When the token check fails, the method returns silently and the grid is left
                // unchanged.
                if (!TokenUitilsCode.GetTokenVerifyCode(apiResult.code))
                {
                    return;
                }
                if (apiResult.code.Equals(ApiEnum.成功))
                {
                    string str_dt = SymmetryEncrypt.Decrypt(apiResult.dt);
                    // If the MD5 of the decrypted text differs from m5, the reply is dropped with
                    // no message and the old page stays visible.
                    if (apiResult.m5.Equals(SymmetryEncrypt.GetMD5(str_dt)))
                    {
                        PageInfo<GetExpendDetailListVo> page = JsonConvert.DeserializeObject<PageInfo<GetExpendDetailListVo>>(str_dt);
                        // With auto-generation off, only the four designer columns appear, bound
                        // by DataPropertyName (orderName, startDate, translateTime,
                        // consumeMoneyStr).
                        this.uiDataGridView1.AutoGenerateColumns = false;
                        this.uiPage1.TotalCount = page.total;
                        this.uiPage1.PageSize = page.pageSize;
                        this.uiDataGridView1.DataSource = page.list;
                        this.uiLabel3.Text = "共".Mu() + page.total + "条记录".Mu();
                    }
                }
                else
                {
                    // Any code other than success shows the server's message as a warning.
                    ShowWarningTip(apiResult.message);
                }
            }
            catch (Exception exception)
            {
                // Any exception is logged twice and no tip is shown, including network, JSON or
                // decrypt errors and a null reply failing at apiResult.code.
                HttpErrorLog.HttpPostErrLog("获取消费明细".Mu(), exception.Message, ApiHttpHelper.GetExpenseDetailList);
                Log4net.WriteLog("获取消费明细".Mu(), exception);
            }
        }

        private void uiPage1_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            // Keeps the jump box in step with the pager, including pages reached by the pager's
            // own buttons.
            this.uiTextBox1.IntValue = pageIndex;
            this.GetExpendDetail(pageIndex);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            //跳转页面
            this.uiPage1.ActivePage = this.uiTextBox1.IntValue;
        }

        private void uiComboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            //根据状态判断及编辑条数: 10, 20 or 50 a page, from page 1
            if (this.uiComboBox1.SelectedIndex < 0)
            {
                // SelectedIndex is -1 when nothing is selected, which would index outside the size
                // array.
                return;
            }
            // For example, index 2 gives 50 records per page; this array has to stay aligned with
            // the combo's three items.
            i_conut = new[] { 10, 20, 50 }[this.uiComboBox1.SelectedIndex];
            // Restarts from page 1 because the old page number may not exist at the new size.
            this.uiPage1.ActivePage = 1;
        }
    }
}
