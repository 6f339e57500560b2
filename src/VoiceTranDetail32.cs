/*
 * Lists the user's voice transcription history one page at a time from VoiceTranslateService.
 * Finished records (translateStatus 2) get a download link, and clicking it saves that record's
 * transcript as a UTF-8 text file. StatsTime jumps to page 1 and starts timer1. Each tick reloads
 * the active page through GetVoiceTranslateList, and the timer stops once that page holds no
 * record in status 1 or the service gives null. Pager changes reload through the same method, but
 * their result is ignored, so paging alone neither starts nor stops polling.
 */
using MultiLangDll;
using cylanex.Model;
using cylanex.Model.audioModel;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace cylanex
{
    public partial class VoiceTranDetail32 : UIPage
    {
        /// <summary>
        /// The constructor sets this to the newest instance, so each new page replaces the previous
        /// reference.
        /// </summary>
        public static VoiceTranDetail32 voiceTranDetail32;
        /// <summary>
        /// The page size sent to the service; the pager's PageSize is then taken from the reply,
        /// not from this constant.
        /// </summary>
        const int i_conut = 10; //页显示条数

        public VoiceTranDetail32()
        {
            InitializeComponent();
            voiceTranDetail32 = this;
        }

        private void VoiceTranDetail32_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }

        //页面初始化：回到第一页
        private void VoiceTranDetail32_Initialize(object sender, EventArgs e)
        {
            this.uiPage1.ActivePage = 1;
        }

        /// <summary>
        /// Shows the first page now and refreshes it every few seconds while a transcription is still running.
        /// </summary>
        public void StatsTime()
        {
            this.uiPage1.ActivePage = 1;
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick reloads whichever page is active, so the user can page around while
            // polling continues.
            if (!GetVoiceTranslateList(this.uiPage1.ActivePage))
            {
                this.timer1.Stop();
            }
        }

        private void uiPage1_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            // The returned flag is dropped here, so paging has no effect on whether the timer
            // runs.
            GetVoiceTranslateList(pageIndex);
        }

        /// <summary>
        /// One page of the history; true while one of its records is still being transcribed (translateStatus 1).
        /// </summary>
        private bool GetVoiceTranslateList(int pageIndex)
        {
            PageInfo<GetVoiceTranslateListVo> pageInfo = new VoiceTranslateService().GetVoiceTranslateList(pageIndex, i_conut);
            // On null the grid keeps its old rows and false is returned, which also makes a tick
            // stop the timer.
            if (pageInfo == null)
            {
                return false;
            }
            this.uiPage1.TotalCount = pageInfo.total;
            this.uiPage1.PageSize = pageInfo.pageSize;
            this.uiDataGridView1.DataSource = pageInfo.list;
            // Row order matches list order, so row.Index indexes pageInfo.list directly; this
            // holds only while the grid is not re-sorted.
            foreach (DataGridViewRow row in this.uiDataGridView1.Rows)
            {
                // The download column is filled by hand after binding: status 2 gets the localized
                // download text, and every other status gets an empty cell.
                row.Cells[this.Column5.Index].Value = pageInfo.list[row.Index].translateStatus == 2 ? "下载".Mu() : "";
            }
            this.uiLabel1.Text = "共".Mu() + pageInfo.total + "条记录".Mu();
            // For example, statuses 2, 1, 2 give true and polling continues; statuses 2, 2, 2 give
            // false.
            return pageInfo.list.Any(t => t.translateStatus == 1);
        }

        //下载转写内容（转写完成 translateStatus 2 才能下载）
        private void uiDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and clicks in other columns are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != this.Column5.Index)
            {
                return;
            }
            GetVoiceTranslateListVo voiceTranslate = (GetVoiceTranslateListVo)this.uiDataGridView1.Rows[e.RowIndex].DataBoundItem;
            if (voiceTranslate.translateStatus != 2)
            {
                ShowWarningTip("转写完成后才能下载".Mu());
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "文本文件".Mu() + "|*.txt";
                // Suggests the audio file's name with a .txt extension; for example, "meeting.mp3"
                // becomes "meeting.txt".
                dialog.FileName = Path.GetFileNameWithoutExtension(voiceTranslate.fileName) + ".txt";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Download(voiceTranslate, dialog.FileName);
                }
            }
        }

        internal void Download(GetVoiceTranslateListVo voiceTranslate, string path)
        {
            // The transcript is fetched by record id only after a path was chosen; null or empty
            // content shows an error and writes no file.
            string content = new VoiceTranslateService().downloadTranslateContent(voiceTranslate.id.ToString());
            if (string.IsNullOrEmpty(content))
            {
                ShowErrorTip("下载失败".Mu());
                return;
            }
            try
            {
                // An existing file is overwritten, and Encoding.UTF8 writes a byte order mark
                // first.
                File.WriteAllText(path, content, Encoding.UTF8);
                ShowSuccessTip("下载完成".Mu());
            }
            catch (Exception ex)
            {
                // Write failures such as access denied are logged and shown as a tip, not
                // rethrown.
                Log4net.WriteLog("下载识别内容".Mu(), ex);
                ShowErrorTip("下载失败".Mu());
            }
        }
    }
}
