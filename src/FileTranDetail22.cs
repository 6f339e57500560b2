/*
 * Shows a paged grid of document-translation records fetched from the server, lets the user
 * download a finished translation or delete a record, and polls while work is pending. Page
 * changes, timer ticks and a successful delete all go through GetTranslateList with a page number.
 * It posts the page request, checks the response code, decrypts the payload and verifies its MD5
 * before binding the rows and updating the pager and total label. The timer (2000 ms, set in the
 * designer) stays enabled only while the bound page holds a record with status 1 or 2, and any
 * exception stops it.
 */
using lanmelia.ApiHttp.Uitis;
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace cylanex
{
    /// <summary>
    /// 文档翻译记录: 分页列表, 翻译中时定时刷新, 下载译文, 删除
    /// </summary>
    public partial class FileTranDetail22 : UIPage
    {
        /// <summary>
        /// Holds the most recently constructed instance, assigned in the constructor, so other code
        /// can reach this page.
        /// </summary>
        public static FileTranDetail22 fileTranDetail22;
        /// <summary>
        /// Page size sent to the server and re-applied to the pager after each load; it matches the
        /// designer's PageSize of 10.
        /// </summary>
        static int i_conut = 10; //页显示条数

        public FileTranDetail22()
        {
            InitializeComponent();
            fileTranDetail22 = this;
        }

        private void FileTranDetail22_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }

        //页面初始化: 回到第一页
        private void FileTranDetail22_Initialize(object sender, EventArgs e)
        {
            // Each Initialize event resets the pager to its first page.
            this.uiPage1.ActivePage = 1;
        }

        /// <summary>
        /// 开始定时刷新列表, 直到没有排队或翻译中的文档
        /// </summary>
        public void StatsTime()
        {
            // Only starts polling; GetTranslateList decides on each tick whether the timer stays
            // enabled.
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Reloads the page currently shown, so polling never moves the user to another page.
            GetTranslateList(this.uiPage1.ActivePage);
        }

        private void uiPage1_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            GetTranslateList(pageIndex);
        }

        /// <summary>
        /// 获取文档翻译记录
        /// </summary>
        private void GetTranslateList(int pageIndex)
        {
            try
            {
                RequestPo<PageParm> param = new RequestPo<PageParm>();
                PageParm pagePamr = new PageParm { pageNum = pageIndex, pageSize = i_conut };
                string sHttpJson = SerializeObjectUitils.GetReslutJson(JsonConvert.SerializeObject(pagePamr), param, pagePamr);
                // The response is parsed before any check, so a body that cannot be deserialized
                // lands in the catch block and stops polling.
                ApiTransReslut apiResult = JsonConvert.DeserializeObject<ApiTransReslut>(HttpHelper.HttpPost(ApiHttpHelper.getTranslateList, sHttpJson));
                // When the token check fails, polling stops and the grid keeps its old rows.
                if (!TokenUitilsCode.GetTokenVerifyCode(apiResult.code))
                {
                    this.timer1.Stop();
                    return;
                }
                // Any other code leaves the grid, pager and timer as they were, so an already
                // running timer keeps retrying every tick.
                if (apiResult.code.Equals(ApiEnum.成功))
                {
                    string str_dt = SymmetryEncrypt.Decrypt(apiResult.dt);
                    // The decrypted text is used only if its MD5 equals the m5 field; on a
                    // mismatch nothing is updated and no message is shown.
                    if (apiResult.m5.Equals(SymmetryEncrypt.GetMD5(str_dt)))
                    {
                        PageInfo<GetTranslateListVo> pageInfo = JsonConvert.DeserializeObject<PageInfo<GetTranslateListVo>>(str_dt);
                        this.uiDataGridView1.AutoGenerateColumns = false;
                        this.uiDataGridView1.DataSource = pageInfo.list;
                        this.uiDataGridView1.ClearSelection();
                        this.uiPage1.TotalCount = pageInfo.total;
                        this.uiPage1.PageSize = i_conut;
                        // Example: with a total of 23, the label shows the translated prefix, then
                        // 23, then the translated suffix, and the pager gets TotalCount 23 with
                        // PageSize 10.
                        this.uiLabel3.Text = "共".Mu() + pageInfo.total + "条记录".Mu();
                        // 1 排队中, 2 翻译中: 还有未完成的文档时继续刷新
                        this.timer1.Enabled = pageInfo.list.Any(t => t.translateStatus == 1 || t.translateStatus == 2);
                    }
                }
            }
            catch (Exception exception)
            {
                // Polling restarts only through StatsTime or a later successful load that finds
                // pending rows, such as after a page change.
                this.timer1.Stop();
                HttpErrorLog.HttpPostErrLog("获取文档翻译记录".Mu(), exception.Message, ApiHttpHelper.getTranslateList);
                Log4net.WriteLog("获取文档翻译记录".Mu(), exception);
            }
        }

        //下载 / 删除
        private void uiDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, which would fail the Rows lookup below.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Rows are bound from pageInfo.list, so each DataBoundItem is the record object; the
            // cast ties this handler to that list type.
            GetTranslateListVo row = (GetTranslateListVo)this.uiDataGridView1.Rows[e.RowIndex].DataBoundItem;
            if (e.ColumnIndex == this.Column6.Index)
            {
                // DownloadFile has already shown its own warning or error when it returns null, so
                // only a real path gets the success tip and is opened.
                string path = DownloadFile(row);
                if (path != null)
                {
                    ShowSuccessTip("已下载到".Mu() + " " + path, 3000);
                    OpenFilePath.OpenFilesPath(path);
                }
            }
            // Deletion asks for confirmation first; choosing No does nothing.
            if (e.ColumnIndex == this.Column7.Index && MessageBox.Show("确定删除该翻译记录吗？".Mu(), "提示".Mu(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DelTranslate(row.id);
            }
        }

        //下载、删除两列显示列文字
        private void uiDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == this.Column6.Index || e.ColumnIndex == this.Column7.Index)
            {
                // The link columns have no DataPropertyName, so each cell is given the column's
                // Text, making every row show the same link caption.
                e.Value = ((DataGridViewLinkColumn)this.uiDataGridView1.Columns[e.ColumnIndex]).Text;
            }
        }

        /// <summary>
        /// 下载译文到 文档翻译 目录, 返回文件路径; 未完成或失败时提示并返回null
        /// </summary>
        public string DownloadFile(GetTranslateListVo row)
        {
            // A record without targetFileUrl is treated as not yet translated.
            if (string.IsNullOrEmpty(row.targetFileUrl))
            {
                ShowWarningTip("翻译完成后才能下载".Mu());
                return null;
            }
            try
            {
                string dir = Path.Combine(Environment.CurrentDirectory, "文档翻译");
                // CreateDirectory does nothing when the folder already exists, so repeated
                // downloads reuse it.
                Directory.CreateDirectory(dir);
                // The local name is the URL's last segment, unescaped; for example
                // .../out/report%20en.docx is saved as report en.docx in that folder.
                string path = Path.Combine(dir, Uri.UnescapeDataString(new Uri(row.targetFileUrl).Segments.Last()));
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(row.targetFileUrl, path);
                }
                return path;
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("下载译文".Mu(), ex);
                ShowErrorTip("下载失败".Mu());
            }
            // Reached only after a failure has been logged and shown to the user.
            return null;
        }

        /// <summary>
        /// 删除翻译记录
        /// </summary>
        public void DelTranslate(int id)
        {
            try
            {
                // The delete request reuses the body builder from FileTran21, with the record id
                // placed in translateId.
                ApiResult apiResult = JsonConvert.DeserializeObject<ApiResult>(HttpHelper.HttpPost(ApiHttpHelper.delTranslate, FileTran21.GetReslutJson(new StartTranslatePo { translateId = id })));
                if (!TokenUitilsCode.GetTokenVerifyCode(apiResult.code))
                {
                    return;
                }
                if (apiResult.code.Equals(ApiEnum.成功))
                {
                    ShowSuccessTip("删除成功".Mu());
                    // After a successful delete the current page is reloaded, which also updates
                    // the total and re-evaluates polling.
                    GetTranslateList(this.uiPage1.ActivePage);
                }
                else
                {
                    ShowWarningTip(apiResult.message);
                }
            }
            catch (Exception ex)
            {
                HttpErrorLog.HttpPostErrLog("删除文档翻译记录".Mu(), ex.Message, ApiHttpHelper.delTranslate);
                // Failures here are only logged; the user sees no tip.
                Log4net.WriteLog("删除文档翻译记录".Mu(), ex);
            }
        }
    }
}
