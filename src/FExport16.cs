/*
 * Lists the saved sessions of one folder in a read-only grid and lets the user open or delete
 * them. fileType picks the folder through Folder. Each time the page is initialized,
 * GetCaptionsList rebuilds the list from the files on disk. A delete reloads it the same way.
 */
using MultiLangDll;
using cylanex.Model;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace cylanex
{
    public partial class FExport16 : UIPage
    {
        public FExport16()
        {
            InitializeComponent();
        }

        //会话所在的文件夹："1" 字幕信息，"2" aifilelog（AI面试的历史记录 MSGJFYDetail）
        protected string fileType = "1";

        /// <summary>
        /// With a working directory of C:\app and fileType "1", this gives C:\app\字幕信息\. Any value
        /// other than "2" selects 字幕信息, and the base is the process's current directory.
        /// </summary>
        private string Folder => Environment.CurrentDirectory + (fileType == "2" ? "\\aifilelog\\" : "\\字幕信息\\");

        private void FExport16_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }

        //页面初始化：刷新历史记录
        private void FExport16_Initialize(object sender, EventArgs e)
        {
            GetCaptionsList();
        }

        /// <summary>
        /// 字幕信息下的会话：每次实时翻译留下 S2.txt 和 S2.wav（S2 = yyyyMMddHHmmss-modelType），一行一个 S2，最新的在前
        /// </summary>
        private void GetCaptionsList()
        {
            try
            {
                FileUitils.CreateVoiceFiles(fileType);
                string path = Folder;
                DirectoryInfo dir = new DirectoryInfo(path);
                List<CaptionsDetail> captionsDetails = new List<CaptionsDetail>();
                // A .txt and a .wav with the same name merge into one row through Distinct. Any
                // other file name, such as one ending in "ai", forms its own row. Names are
                // compared by ordinal, digit by digit.
                foreach (string s2 in dir.GetFiles("*.txt").Concat(dir.GetFiles("*.wav")).Select(f => Path.GetFileNameWithoutExtension(f.Name)).Distinct().OrderByDescending(n => n, StringComparer.Ordinal))
                {
                    // ids run from 1 in the sorted order, so they are renumbered on every reload.
                    // pathname points to the .txt when it exists and otherwise to the .wav.
                    captionsDetails.Add(new CaptionsDetail
                    {
                        id = captionsDetails.Count + 1,
                        name = s2,
                        id_name = s2,
                        pathname = path + s2 + (File.Exists(path + s2 + ".txt") ? ".txt" : ".wav"),
                        btnck = "查看".Mu(),
                        btndel = "删除".Mu()
                    });
                }
                this.uiDataGridView1.DataSource = captionsDetails;
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("获取字幕信息", ex);
            }
        }

        private void uiDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and have no bound item.
            if (e.RowIndex < 0)
            {
                return;
            }
            // DataBoundItem is a CaptionsDetail because DataSource is the list built in
            // GetCaptionsList.
            CaptionsDetail captionsDetail = (CaptionsDetail)this.uiDataGridView1.Rows[e.RowIndex].DataBoundItem;
            //查看：在资源管理器中定位该会话的文件
            if (e.ColumnIndex == this.Column3.Index)
            {
                OpenFilePath.OpenFilesPath(captionsDetail.pathname);
            }
            //删除：确认后删除该会话的 .txt 和 .wav
            if (e.ColumnIndex == this.Column4.Index && MessageBox.Show("确定删除该记录吗？".Mu(), "提示".Mu(), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a missing file, so a session that has only
                    // one of these files is still removed.
                    string path = Folder + captionsDetail.id_name;
                    File.Delete(path + ".txt");
                    File.Delete(path + ".wav");
                    File.Delete(path + "ai.txt");
                }
                catch (Exception ex)
                {
                    Log4net.WriteLog("删除字幕信息", ex);
                }
                // Reloads even if a delete failed, so the grid shows whatever files are still
                // there.
                GetCaptionsList();
            }
        }
    }
}
