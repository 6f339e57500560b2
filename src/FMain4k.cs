/*
 * Runs the main window's two-level navigation. A left column of section buttons (A1–A8, told apart
 * by their Tag numbers) rebuilds a right-hand submenu of up to six entries (B1–B6), and choosing
 * an entry selects the page numbered section*10+entry from the pages registered in the
 * constructor. lastAIndex and lastBIndex remember the current pair so that repeated clicks do
 * nothing, and both click handlers refuse to switch while any of the four real-time translation
 * pages shows its localized stop caption. Some entries also write the translation model type into
 * qjbl, the saved settings and the static modelType. Other methods detach translation pages into
 * borderless, semi-transparent, topmost windows at the bottom of the screen, and GetMeinfo fetches
 * the account balance and copies account fields into qjbl.
 */
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Properties;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Trans.Ctrls;

namespace cylanex
{
    public partial class FMain4k : Sunny.UI.UIForm
    {
        /// <summary>
        /// Set at the end of the constructor so that other classes can reach this form; it stays
        /// null until the first FMain4k has been constructed.
        /// </summary>
        public static FMain4k fMain;
        /// <summary>
        /// Mirrors qjbl.modelType for the current selection; GjfyTouMing reads it to decide which
        /// detached page to restyle (11, 7, 8 or 5).
        /// </summary>
        public static int modelType;
        /// <summary>
        /// Pages registered here are later found by number through SelectPage and GetPage. The
        /// casts in AiGjfyShow, GjfyShow, PTfyShow, JDfyShow and YYSBShow rely on pages 81, 12, 13,
        /// 14 and 15 being MSGJFY, GJFY124K, PTFY13, JDFY144K and YYSB15.
        /// </summary>
        public FMain4k()
        {
            InitializeComponent();
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it, so worker-thread code can update controls
            // without marshalling.
            CheckForIllegalCrossThreadCalls = false;
            AddPage(new Setup114K());
        
            AddPage(new GJFY124K());
            AddPage(new PTFY13());
            AddPage(new JDFY144K());
            AddPage(new YYSB15());
            AddPage(new FExport16());

            AddPage(new FileTran21());
            AddPage(new FileTranDetail22());

            AddPage(new VoiceTran31());
            AddPage(new VoiceTranDetail32());
            AddPage(new P41());
            AddPage(new DSCZ42());
            AddPage(new TaoCanCZ43());
            AddPage(new CZDetail44K());
            AddPage(new XFDetail45());
            AddPage(new ZFJS514K());

            //AI面试页面-实时同传
            AddPage(new MSGJFY());
            AddPage(new MSGJFYDetail());

            // Assigned only after every page has been added, so fMain never refers to a form
            // without its pages.
            fMain = this;
        }
        private void FMain4k_Load(object sender, EventArgs e)
        {
            // Hands uiLabel3, the red-text label in the left panel, to the version check.
            CheckVersion.GetCheVer(uiLabel3);
            //检查vc++环境
            if (qjbl.userChannelType == 5)
            {
                // The VC++ runtime check runs only for channel type 5; every other channel skips
                // it.
                InstallVC.CheckVCRedist();
            }

            // Version text is "V" + qjbl.appCurVer + ".0"; for example, an appCurVer of "2.1"
            // shows V2.1.0.
            uiLinkLabel1.Text = "V" + qjbl.appCurVer + ".0";
            tjToolStripMenuItem.Text = qjbl.userChannel;
            // At load, lastAIndex is still -1, so RefreshMenuButtons does not re-run section 1
            // here; FMain4k_Shown makes the first selection.
            RefreshMenuButtons();
        }

        /// <summary>
        /// Tag number of the selected left-column section, or -1 before the first selection;
        /// BtnA_Click returns early when this section is clicked again.
        /// </summary>
        private int lastAIndex = -1;
        /// <summary>
        /// Tag number of the selected submenu entry. BtnA_Click resets it to -1 so that its closing
        /// call to BtnB_Click(B1) is never skipped as a repeat.
        /// </summary>
        private int lastBIndex = -1;
        /// <summary>
        /// Section remembered for the account and recharge sections (6 and 7). BtnB_Click maps a
        /// stored 6 to page group 4, so section 6 entry 2 selects page 42.
        /// </summary>
        private int lastAIndex2 = -1;
        /// <summary>
        /// Handles every A button. It highlights the clicked section's icon, hides the whole
        /// submenu, shows B1/PB1, shows and relabels the entries this section uses, and finally
        /// selects entry 1 by calling BtnB_Click(B1).
        /// </summary>
        private void BtnA_Click(object sender, EventArgs e)
        {
            // If any of the four real-time translation pages has a button reading the localized
            // "停止", a translation is treated as running, and switching sections is refused until
            // it is stopped.
            if (
                GJFY124K.gjfy12.uiButton1.Text == "停止".Mu() || PTFY13.pTFY13.uiButton1.Text == "停止".Mu() 
                || JDFY144K.jDFY14.uiButton1.Text == "停止".Mu() 
                || YYSB15.yYSB15.uiButton1.Text == "停止".Mu()
                  )
            {
                ShowWarningTip("正在翻译中,请先停止翻译！".Mu());
                return;
            }
            // Icon highlights are cleared and reapplied before the repeat check, so even a repeat
            // click on the same section refreshes the highlight.
            ClearMenuHighlight();
            Sunny.UI.UIImageButton selectBtn = (Sunny.UI.UIImageButton)sender;
            // Tags "1" to "8" come from the designer. The icon paired with each tag is not in
            // numeric order: tag 4 (A4) lights pictureBox6 and tag 6 (A6) lights pictureBox4.
            int btnindex = (selectBtn.Tag.ToString()).ToInt();
            if (btnindex == 1)
            {
                pictureBox2.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            if (btnindex == 2)
            {
                pictureBox5.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            if (btnindex == 3)
            {
                pictureBox7.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            if (btnindex == 4)
            {
                pictureBox6.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            if (btnindex == 5)
            {
                pictureBox9.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            if (btnindex == 6)
            {
                pictureBox4.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            if (btnindex == 7)
            {
                pictureBox8.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            if (btnindex == 8)
            {
                pictureBox10.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }

            // A repeat click on the current section stops here, leaving the submenu, the selection
            // and the shown page unchanged.
            if (lastAIndex == btnindex)
            {
                return;
            }
            lastAIndex = btnindex;
            // Reset so that the BtnB_Click(B1) call at the end is not treated as a repeat of the
            // previous section's entry 1.
            lastBIndex = -1;
            foreach (var item in uiPanel1.GetControls<Sunny.UI.UIImageButton>())
            {
                item.Selected = false;
            }

            // Every submenu button and icon is hidden first. Each case below then turns back on
            // only the entries it relabels, so a two-entry section such as case 2 leaves B3 to B6
            // hidden.
            foreach (var item in uiPanel3.GetControls<Sunny.UI.UIImageButton>())
            {
                item.Visible = false;
            }
            foreach (var item in uiPanel3.GetControls<PictureBox>())
            {
                item.Visible = false;
            }
            PB1.Visible = true;
            B1.Visible = true;
            selectBtn.Selected = true;
            // Cases 4 and 6 build the same two entries, and BtnB_Click maps section 6 onto the
            // same page numbers, 41 and 42.
            switch (btnindex)
            {
                case 1:
                    B1.Text = "      通用设置".Mu();
                    B2.Text = "      高精版".Mu();
                    B3.Text = "      普通版".Mu();
                    B4.Text = "      低价版".Mu();
                    B5.Text = "      识别版".Mu();
                    B6.Text = "      历史记录".Mu();
                    PB1.Image = Resources.翻译设置_2x;
                    PB2.Image = Resources.高精模式_2x;
                    PB3.Image = Resources.普通模式_2x;
                    PB4.Image = Resources.价低翻译_2x;
                    PB5.Image = Resources.语音识别_2x;
                    PB6.Image = Resources.历史记录_2x;
                    B2.Visible = PB2.Visible = true;
                    B3.Visible = PB3.Visible = true;
                    B4.Visible = PB4.Visible = true;
                    B5.Visible = PB5.Visible = true;
                    B6.Visible = PB6.Visible = true;
                    break;
                case 2:
                    B1.Text = "      上传文档".Mu();
                    B2.Text = "      历史记录".Mu();
                    PB1.Image = Resources.上传文档_2x;
                    PB2.Image = Resources.历史记录_2x;
                    B2.Visible = PB2.Visible = true;
                    break;
                case 3:
                    B1.Text = "      上传音频".Mu();
                    B2.Text = "      历史记录".Mu();
                    PB1.Image = Resources.上传音频_2x;
                    PB2.Image = Resources.历史记录_2x;
                    B2.Visible = PB2.Visible = true;
                    break;
                case 4:
                    B1.Text = "      个人中心".Mu();
                    B2.Text = "      消费明细".Mu();
                    PB1.Image = Resources.个人中心_2x;
                    PB2.Image = Resources.消费明细_2x;
                    B2.Visible = PB2.Visible = true;
                    break;
                // Section 5 has a single entry, so only B1 and PB1 remain visible.
                case 5:
                    B1.Text = "      资费介绍".Mu();
                    PB1.Image = Resources.资费详情_2x;
                    break;
                case 6:
                    B1.Text = "      个人中心".Mu();
                    B2.Text = "      消费明细".Mu();
                    PB1.Image = Resources.个人中心_2x;
                    PB2.Image = Resources.消费明细_2x;
                    B2.Visible = PB2.Visible = true;
                    break;
                case 7:
                    B1.Text = "      点数充值".Mu();
                    B2.Text = "      套餐充值".Mu();
                    B3.Text = "      充值明细".Mu();
                    PB1.Image = Resources.点数充值_2x;
                    PB2.Image = Resources.套餐充值_2x;
                    PB3.Image = Resources.充值明细_2x;
                    B2.Visible = PB2.Visible = true;
                    B3.Visible = PB3.Visible = true;
                    break;
                case 8:
                    B1.Text = "      AI面试".Mu();
                    B2.Text = "      历史记录".Mu();
                    PB1.Image = Resources.Aims_2x;
                    PB2.Image = Resources.历史记录_2x;
                    B2.Visible = PB2.Visible = true;
                    break;
                default:
                    break;
            }
            //默认处理
            BtnB_Click(B1, null);
        }
        /// <summary>
        /// Handles every B button and the programmatic calls with B1 or B2. It highlights the
        /// entry's icon, applies per-section side effects such as the model type, then selects page
        /// section*10+entry. It reads lastAIndex, so a section must already have been chosen
        /// through BtnA_Click.
        /// </summary>
        private void BtnB_Click(object sender, EventArgs e)
        {
            if (
                GJFY124K.gjfy12.uiButton1.Text == "停止".Mu() || PTFY13.pTFY13.uiButton1.Text == "停止".Mu()
                || JDFY144K.jDFY14.uiButton1.Text == "停止".Mu()
                || YYSB15.yYSB15.uiButton1.Text == "停止".Mu()
                )
            {
                ShowWarningTip("正在翻译中,请先停止翻译！".Mu());
                return;
            }
            // Unlike BtnA_Click, the icon checks below form an else-if chain; a tag outside 1 to 6
            // lights nothing.
            ClearSubmenuHighlight();
            Sunny.UI.UIImageButton selectBtn = (Sunny.UI.UIImageButton)sender;
            int btnindex = (selectBtn.Tag.ToString()).ToInt();
            if (btnindex == 1)
            {
                PB1.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            else if (btnindex == 2)
            {
                PB2.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            else if (btnindex == 3)
            {
                PB3.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            else if (btnindex == 4)
            {
                PB4.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            else if (btnindex == 5)
            {
                PB5.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }
            else if (btnindex == 6)
            {
                PB6.BackColor = Color.FromArgb(0xD7, 0xE4, 0xFF);
            }

            // A repeat click on the selected entry returns after re-highlighting, without
            // re-selecting the page or re-applying the model type.
            if (lastBIndex == btnindex)
            {
                return;
            }
            lastBIndex = btnindex;

            foreach (var item in uiPanel3.GetControls<Sunny.UI.UIImageButton>())
            {
                item.Selected = false;
            }
            selectBtn.Selected = true;

            // Side effects depend on the section and entry just chosen. Entry 1 of every section
            // except 8 sets qjbl.ai_zimutype to "1".
            switch (lastAIndex)
            {
                case 1:
                    switch (lastBIndex)
                    {
                        case 1:
                            qjbl.ai_zimutype = "1";
                            break;
                        //高精
                        case 2:
                            // Each model choice is written to three places kept in step:
                            // qjbl.modelType, the saved setting (as a string) and the static
                            // modelType read by GjfyTouMing.
                            qjbl.modelType = 11;
                            Untils.Settings.Default["modelType"] = "11";
                            modelType = 11;
                            break;
                        //普通
                        case 3:
                            qjbl.modelType = 7;
                            Untils.Settings.Default["modelType"] = "7";
                            modelType = 7;
                            break;
                        //低价
                        case 4:
                            qjbl.modelType = 8;
                            Untils.Settings.Default["modelType"] = "8";
                            modelType = 8;
                            break;
                        // Entry 5 of the settings section selects model type 5, matching the
                        // YYSB15 page that page number 15 refers to.
                        case 5:
                            qjbl.modelType = 5;
                            Untils.Settings.Default["modelType"] = "5";
                            modelType = 5;
                            break;
                        default:
                            break;
                    }
                    break;
                case 2:
                    if (lastBIndex == 1)
                    {
                        qjbl.ai_zimutype = "1";
                    }
                    break;
                case 3:
                    if (lastBIndex == 1)
                    {
                        qjbl.ai_zimutype = "1";
                    }
                    break;
                case 4:
                    //个人中心
                    if (lastBIndex == 1)
                    {
                        qjbl.ai_zimutype = "1";
                    }
                    break;
                case 5:
                    if (lastBIndex == 1)
                    {
                        qjbl.ai_zimutype = "1";
                    }
                    break;
                case 6:
                    if (lastBIndex == 1)
                    {
                        qjbl.ai_zimutype = "1";
                        // Recording 6 here makes the page lookup below use group 4 instead of 6.
                        lastAIndex2 = lastAIndex;
                    }
                    //消费明细
                    if (lastBIndex == 2)
                    {
                        lastAIndex2 = lastAIndex;
                    }
                    break;
                case 7:
                    //点数充值
                    if (lastBIndex == 1)
                    {
                        qjbl.ai_zimutype = "1";
                        // Section 7 stores 7, which is not the remapped value, so its three
                        // entries select pages 71, 72 and 73 through the else branch below.
                        lastAIndex2 = lastAIndex;
                    }
                    if (lastBIndex == 2)//套餐充值
                    {
                        lastAIndex2 = lastAIndex;
                    }
                    if (lastBIndex == 3)//充值明细
                    {
                        lastAIndex2 = lastAIndex;
                    }
                    break;
                case 8:
                    // The AI interview entry forces model type 11 and subtitle type "2",
                    // overriding whatever the settings section chose last.
                    if (lastBIndex == 1)
                    {
                        qjbl.ai_zimutype = "2";
                        qjbl.modelType = 11;
                        Untils.Settings.Default["modelType"] = "11";
                        modelType = 11;
                    }
                    break;
                default:
                    break;
            }


            // The page number is section*10+entry; for example, section 2 entry 2 gives 22. A
            // failure in SelectPage is logged, and the click otherwise has no effect.
            try
            {
                if (lastAIndex2 == 6)
                {
                    // 6 becomes 4, so section 6 entries reuse pages 41 and 42. lastAIndex2 stays 4
                    // afterwards and takes the else branch until section 6 or 7 assigns it again.
                    lastAIndex2 -= 2;
                    Console.WriteLine(lastAIndex2 * 10 + lastBIndex);
                    SelectPage(lastAIndex2 * 10 + lastBIndex);
                }
                else
                {
                    Console.WriteLine(lastAIndex * 10 + lastBIndex);
                    SelectPage(lastAIndex * 10 + lastBIndex);
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("错误:".Mu() + ex.Message);
            }
        }
        /// <summary>
        /// Switches to entry 2 of the current section and, for type 1 or 2, calls StatsTime on the
        /// file or voice detail page. All of this runs inside Invoke, and only when InvokeRequired
        /// is true, that is, when the caller is on a worker thread; a call made on the UI thread
        /// does nothing.
        /// </summary>
        public void SelectPages(int type)
        {

            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    // BtnB_Click applies its own in-progress guard and repeat check, so when entry
                    // 2 is already selected no page switch happens but StatsTime still runs.
                    BtnB_Click(this.B2, null);
                    if (type == 1)
                    {
                        FileTranDetail22.fileTranDetail22.StatsTime();
                    }
                    if (type == 2)
                    {
                        VoiceTranDetail32.voiceTranDetail32.StatsTime();
                    }
                }));
            }
        }

        /// <summary>
        /// Resets all six submenu icon backgrounds so that only the one set afterwards shows the
        /// D7E4FF highlight.
        /// </summary>
        private void ClearSubmenuHighlight()
        {
            PB1.BackColor = Color.Transparent;
            PB2.BackColor = Color.Transparent;
            PB3.BackColor = Color.Transparent;
            PB4.BackColor = Color.Transparent;
            PB5.BackColor = Color.Transparent;
            PB6.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Resets all eight section icon backgrounds before BtnA_Click highlights the chosen one.
        /// </summary>
        private void ClearMenuHighlight()
        {
            pictureBox2.BackColor = Color.Transparent;
            pictureBox5.BackColor = Color.Transparent;
            pictureBox7.BackColor = Color.Transparent;
            pictureBox6.BackColor = Color.Transparent;
            pictureBox9.BackColor = Color.Transparent;
            pictureBox4.BackColor = Color.Transparent;
            pictureBox8.BackColor = Color.Transparent;
            pictureBox10.BackColor = Color.Transparent;
        }
        #region 主页面
        /// <summary>
        /// The first selection happens here: section 1 entry 1, which is page 11. The balance is
        /// then fetched.
        /// </summary>
        private void FMain4k_Shown(object sender, EventArgs e)
        {
            BtnA_Click(A1, null);
            GetMeinfo();
        }
        /// <summary>
        /// Shows the form again and refreshes the balance; the result of GetMeinfo is ignored.
        /// </summary>
        public void ShowFMain()
        {
            this.Show();
            //获取用户信息
            GetMeinfo();
        }
        /// <summary>
        /// Refreshes account data and labels, then lays out both menus for the current language.
        /// English uses 30×30 zoomed icons and 14pt text; other languages use AutoSize icons and
        /// 24pt text.
        /// </summary>
        public void RefreshMenuButtons()
        {
            //获取用户信息
            GetMeinfo();
            uiLinkLabel1.Text = "V" + qjbl.appCurVer + ".0";
            tjToolStripMenuItem.Text = qjbl.userChannel;
            // After a language switch on the settings page (section 1) its submenu is labelled again.
            if (lastAIndex == 1) { lastAIndex = -1; BtnA_Click(A1, null); }
            if(QtLang.SysReadLang() == "en")
            {
                // Positions are absolute pixel coordinates. The English y values are about 10
                // pixels larger than in the other branch, for example 286 against 276 for
                // pictureBox2.
                pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox2.Size = new Size(30, 30);
                pictureBox2.Location = new Point(38, 286);
                A1.Font = new Font("微软雅黑", 14f, FontStyle.Regular);
                A1.TextAlign = ContentAlignment.MiddleRight;

                pictureBox5.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox5.Size = new Size(30, 30);
                pictureBox5.Location = new Point(38, 386);
                A2.Font = new Font("微软雅黑", 14f, FontStyle.Regular);
                A2.TextAlign = ContentAlignment.MiddleRight;

                pictureBox7.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox7.Size = new Size(30, 30);
                pictureBox7.Location = new Point(38, 490);
                A3.Font = new Font("微软雅黑", 14f, FontStyle.Regular);
                A3.Text = "    " + A3.Text;

                pictureBox8.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox8.Size = new Size(30, 30);
                pictureBox8.Location = new Point(38, 592);
                A7.Font = new Font("微软雅黑", 14f, FontStyle.Regular);

                pictureBox9.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox9.Size = new Size(30, 30);
                pictureBox9.Location = new Point(38, 693);
                A5.Font = new Font("微软雅黑", 14f, FontStyle.Regular);

                pictureBox6.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox6.Size = new Size(30, 30);
                pictureBox6.Location = new Point(38, 795);
                A4.Font = new Font("微软雅黑", 14f, FontStyle.Regular);

                pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox4.Size = new Size(30, 30);
                pictureBox4.Location = new Point(38, 1206);
                A6.Font = new Font("微软雅黑", 14f, FontStyle.Regular);

                PB1.SizeMode = PictureBoxSizeMode.Zoom;
                PB1.Size = new Size(30, 30);
                PB1.Location = new Point(32, 69);
                B1.Font = new Font("微软雅黑", 14f, FontStyle.Regular);

                PB2.SizeMode = PictureBoxSizeMode.Zoom;
                PB2.Size = new Size(30, 30);
                PB2.Location = new Point(32, 170);
                B2.Font = new Font("微软雅黑", 14f, FontStyle.Regular);

                PB3.SizeMode = PictureBoxSizeMode.Zoom;
                PB3.Size = new Size(30, 30);
                PB3.Location = new Point(32, 271);
                B3.Font = new Font("微软雅黑", 14f, FontStyle.Regular);

                PB4.SizeMode = PictureBoxSizeMode.Zoom;
                PB4.Size = new Size(30, 30);
                PB4.Location = new Point(32, 370);
                B4.Font = new Font("微软雅黑", 14f, FontStyle.Regular);

                PB5.SizeMode = PictureBoxSizeMode.Zoom;
                PB5.Size = new Size(30, 30);
                PB5.Location = new Point(32, 469);
                B5.Font = new Font("微软雅黑", 14f, FontStyle.Regular);

                PB6.SizeMode = PictureBoxSizeMode.Zoom;
                PB6.Size = new Size(30, 30);
                PB6.Location = new Point(32, 568);
                B6.Font = new Font("微软雅黑", 14f, FontStyle.Regular);
            }
            else
            {
                // With PictureBoxSizeMode.AutoSize the box takes the image's own size, so the
                // 50×50 set next is replaced by the image dimensions.
                pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox2.Size = new Size(50, 50);
                pictureBox2.Location = new Point(38, 276);
                A1.Font = new Font("微软雅黑", 24f, FontStyle.Regular);
                A1.TextAlign = ContentAlignment.MiddleCenter;

                pictureBox5.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox5.Size = new Size(50, 50);
                pictureBox5.Location = new Point(38, 379);
                A2.Font = new Font("微软雅黑", 24f, FontStyle.Regular);
                A2.TextAlign = ContentAlignment.MiddleCenter;

                pictureBox7.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox7.Size = new Size(50, 50);
                pictureBox7.Location = new Point(38, 480);
                A3.Font = new Font("微软雅黑", 24f, FontStyle.Regular);

                pictureBox8.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox8.Size = new Size(50, 50);
                pictureBox8.Location = new Point(38, 582);
                A7.Font = new Font("微软雅黑", 24f, FontStyle.Regular);

                pictureBox9.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox9.Size = new Size(50, 50);
                pictureBox9.Location = new Point(38, 685);
                A5.Font = new Font("微软雅黑", 24f, FontStyle.Regular);

                pictureBox6.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox6.Size = new Size(50, 50);
                pictureBox6.Location = new Point(38, 787);
                A4.Font = new Font("微软雅黑", 24f, FontStyle.Regular);

                pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox4.Size = new Size(40, 40);
                pictureBox4.Location = new Point(42, 1202);
                A6.Font = new Font("微软雅黑", 24f, FontStyle.Regular);

                PB1.SizeMode = PictureBoxSizeMode.AutoSize;
                PB1.Size = new Size(50, 50);
                PB1.Location = new Point(32, 61);
                B1.Font = new Font("微软雅黑", 24f, FontStyle.Regular);

                PB2.SizeMode = PictureBoxSizeMode.AutoSize;
                PB2.Size = new Size(50, 50);
                PB2.Location = new Point(32, 160);
                B2.Font = new Font("微软雅黑", 24f, FontStyle.Regular);

                PB3.SizeMode = PictureBoxSizeMode.AutoSize;
                PB3.Size = new Size(50, 50);
                PB3.Location = new Point(32, 261);
                B3.Font = new Font("微软雅黑", 24f, FontStyle.Regular);

                PB4.SizeMode = PictureBoxSizeMode.AutoSize;
                PB4.Size = new Size(50, 50);
                PB4.Location = new Point(32, 360);
                B4.Font = new Font("微软雅黑", 24f, FontStyle.Regular);

                PB5.SizeMode = PictureBoxSizeMode.AutoSize;
                PB5.Size = new Size(50, 50);
                PB5.Location = new Point(32, 459);
                B5.Font = new Font("微软雅黑", 24f, FontStyle.Regular);

                PB6.SizeMode = PictureBoxSizeMode.AutoSize;
                PB6.Size = new Size(50, 50);
                PB6.Location = new Point(32, 558);
                B6.Font = new Font("微软雅黑", 24f, FontStyle.Regular);
            }
           
        }
        /// <summary>
        /// 获取余额金额
        /// </summary>
        public bool GetMeinfo()
        {
            // Returns true only when the server reports success and the MD5 of the decrypted
            // payload matches m5. Every other outcome, including an exception, returns false. A
            // missing token logs the user out first.
            try
            {
                if (string.IsNullOrEmpty(Untils.Settings.Default.token))
                {
                    LgoinService.ExitLogin();
                    return false;
                }
                var meResult = JsonConvert.DeserializeObject<ApiResultList>(HttpHelper.HttpPost(ApiHttpHelper.getMeInfo));
                // A code rejected by the token check shows the server's message. A code that
                // passes the check but is not 成功 falls through to return false without any
                // message.
                if (!TokenUitilsCode.GetTokenVerifyCode(meResult.code))
                {
                    ShowWarningTip(meResult.message);
                }
                else if (meResult.code.Equals(ApiEnum.成功))
                {
                    // The encrypted payload dt is decrypted and its MD5 compared with m5. On a
                    // mismatch nothing is updated and the method returns false.
                    string JsonString = SymmetryEncrypt.Decrypt(meResult.dt);
                    string MDS = SymmetryEncrypt.GetMD5(JsonString);
                    if (meResult.m5.Equals(MDS))
                    {
                        qjbl.dl = 1;//显示注销按钮
                        var info = JsonConvert.DeserializeObject<GetMeInfoVo>(JsonString);
                        // English shows the bare balance; other languages append the localized
                        // unit "点".
                        if (QtLang.SysReadLang() == "en")
                        {

                            uiLabel2.Text = info.balanceStr;
                        }
                        else
                        {
                            uiLabel2.Text = info.balanceStr + "点".Mu();
                        }
                        // Account fields are copied into qjbl only after the checksum has matched.
                        qjbl.balanceStr = info.balanceStr;
                        qjbl.headImg = info.headImg;
                        qjbl.accountNum = info.accountNum;
                        qjbl.accountName = info.nickname;
                        qjbl.regionCode = info.regionCode;
                        qjbl.xueBaCardNum = info.xueBaCardNum;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the request, decryption or parsing are logged, and the method
                // returns false.
                Log4net.WriteLog("获取余额".Mu(), ex);
            }
            return false;
        }
    
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            GetMeinfo();
        }

        #endregion
        /// <summary>
        /// Detached translation pages, assigned by the matching Show method and used by
        /// GjfyTouMing. Each stays null until its Show method has run.
        /// </summary>
        private PTFY13 page2;
        private GJFY124K page1;
        private JDFY144K page3;
        private YYSB15 page4;
        private MSGJFY page5;
        /// <summary>
        /// AI高精翻译页面显示
        /// </summary>
        public void AiGjfyShow()
        {
            // Turns the page into a borderless topmost overlay. Its parent is saved in Tag, the
            // page is detached, placed at x 1000, resized, and its top is set so its bottom edge
            // meets the bottom of the primary screen's working area.
            page5 = (MSGJFY)GetPage(81);
            page5.Tag = page5.Parent;    //Save home
            page5.Parent = null;         //Remove from container
            page5.Left = 1000; //防止闪屏
            page5.Size = new Size(1792, 1274);
            page5.uiPanel1.Size = new Size(1762, 414);
            page5.uiFlowLayoutPanel1.Size = new Size(1740, 310);
            page5.uiPanel3.Size = new Size(1762, 428);
            page5.uiPanel4.Size = new Size(1762, 380);
            // For example, a working-area bottom of 2120 and a height of 1274 give a top of 846.
            page5.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page5.Height;
            page5.TopLevel = true;
            page5.FormBorderStyle= FormBorderStyle.None ;
            page5.BackColor = Color.Black;
            // Opacity is 0.6 when the fromys setting is "2" and 0.8 for any other value.
            if (Untils.Settings.Default.fromys == "2")
            {
                page5.Opacity = 0.6;
            }
            else
            {
                page5.Opacity = 0.8;
            }
            // Topmost is set through the form property and again through TopMostWindow.SetTopmost
            // on the window handle.
            page5.TopMost = true;
            TopMostWindow.SetTopmost(page5.Handle);
        }
        /// <summary>
        /// 高精翻译页面显示
        /// </summary>
        public void GjfyShow()
        {
            // Same steps as AiGjfyShow for page 12, with a 420-pixel-high window and only uiPanel1
            // and uiFlowLayoutPanel1 resized.
            page1 = (GJFY124K)GetPage(12);
            page1.Tag = page1.Parent;    //Save home
            page1.Parent = null;         //Remove from container
            page1.Left = 1000; //防止闪屏
            page1.Size = new Size(1792, 420);
            page1.uiPanel1.Size = new Size(1762, 390);
            page1.uiFlowLayoutPanel1.Size = new Size(1740, 310);
            page1.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page1.Height;
            page1.TopLevel = true;
            page1.FormBorderStyle = FormBorderStyle.None;
            page1.BackColor = Color.Black;
            if (Untils.Settings.Default.fromys == "2")
            {
                page1.Opacity = 0.6;
            }
            else
            {
                page1.Opacity = 0.8;
            }
            page1.TopMost = true;
            TopMostWindow.SetTopmost(page1.Handle);
        }
        public void PTfyShow()
        {
            // Same overlay steps and sizes as GjfyShow, applied to page 13.
            page2 = (PTFY13)GetPage(13);
            page2.Tag = page2.Parent;    //Save home
            page2.Parent = null;         //Remove from container
            page2.Left = 1000; //防止闪屏
            page2.Size = new Size(1792, 420);
            page2.uiPanel1.Size = new Size(1762, 390);
            page2.uiFlowLayoutPanel1.Size = new Size(1740, 310);
            page2.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page2.Height;
            page2.TopLevel = true;
            page2.FormBorderStyle = FormBorderStyle.None;
            page2.BackColor = Color.Black;
            if (Untils.Settings.Default.fromys == "2")
            {
                page2.Opacity = 0.6;
            }
            else
            {
                page2.Opacity = 0.8;
            }
            page2.TopMost = true;
            TopMostWindow.SetTopmost(page2.Handle);
        }
        public void JDfyShow()
        {
            // Same overlay steps and sizes as GjfyShow, applied to page 14.
            page3 = (JDFY144K)GetPage(14);
            page3.Tag = page3.Parent;    //Save home
            page3.Parent = null;         //Remove from container
            page3.Left = 1000; //防止闪屏
            page3.Size = new Size(1792, 420);
            page3.uiPanel1.Size = new Size(1762, 390);
            page3.uiFlowLayoutPanel1.Size = new Size(1740, 310);
            page3.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page3.Height;
            page3.TopLevel = true;
            page3.FormBorderStyle = FormBorderStyle.None;
            page3.BackColor = Color.Black;
            if (Untils.Settings.Default.fromys == "2")
            {
                page3.Opacity = 0.6;
            }
            else
            {
                page3.Opacity = 0.8;
            }
            page3.TopMost = true;
            TopMostWindow.SetTopmost(page3.Handle);
        }
        public void YYSBShow()
        {
            // Same overlay steps and sizes as GjfyShow, applied to page 15.
            page4 = (YYSB15)GetPage(15);
            page4.Tag = page4.Parent;    //Save home
            page4.Parent = null;         //Remove from container
            page4.Left = 1000; //防止闪屏
            page4.Size = new Size(1792, 420);
            page4.uiPanel1.Size = new Size(1762, 390);
            page4.uiFlowLayoutPanel1.Size = new Size(1740, 310);
            page4.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page4.Height;
            page4.TopLevel = true;
            page4.FormBorderStyle = FormBorderStyle.None;
            page4.BackColor = Color.Black;
            if (Untils.Settings.Default.fromys == "2")
            {
                page4.Opacity = 0.6;
            }
            else
            {
                page4.Opacity = 0.8;
            }
            page4.TopMost = true;
            TopMostWindow.SetTopmost(page4.Handle);
        }
        public void GjfyTouMing()
        {
            // Reapplies the overlay style to the detached page matching modelType: 11 is page1, 7
            // is page2, 8 is page3 and 5 is page4. Opacity is 0.8 only when fromys is "1" and 0.6
            // otherwise. The matching Show method must have run first, or the page field is null.
            if (Untils.Settings.Default.fromys == "1")
            {
                if (modelType == 11)
                {
                    page1.FormBorderStyle = FormBorderStyle.None;
                    page1.BackColor = Color.Black;
                    page1.Opacity = 0.8;
                }
                if (modelType == 7)
                {
                    page2.FormBorderStyle = FormBorderStyle.None;
                    page2.BackColor = Color.Black;
                    page2.Opacity = 0.8;
                }
                if (modelType == 8)
                {
                    page3.FormBorderStyle = FormBorderStyle.None;
                    page3.BackColor = Color.Black;
                    page3.Opacity = 0.8;
                }
                if (modelType == 5)
                {
                    page4.FormBorderStyle = FormBorderStyle.None;
                    page4.BackColor = Color.Black;
                    page4.Opacity = 0.8;
                }
            }
            else
            {
                if (modelType == 11)
                {
                    page1.FormBorderStyle = FormBorderStyle.None;
                    page1.BackColor = Color.Black;
                    page1.Opacity = 0.6;
                }
                if (modelType == 7)
                {
                    page2.FormBorderStyle = FormBorderStyle.None;
                    page2.BackColor = Color.Black;
                    page2.Opacity = 0.6;
                }
                if (modelType == 8)
                {
                    page3.FormBorderStyle = FormBorderStyle.None;
                    page3.BackColor = Color.Black;
                    page3.Opacity = 0.6;
                }
                if (modelType == 5)
                {
                    page4.FormBorderStyle = FormBorderStyle.None;
                    page4.BackColor = Color.Black;
                    page4.Opacity = 0.6;
                }
            }
        }
        private void FMain4k_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops translation through TranSlationUitils while the window closes; closing itself
            // is not cancelled.
            TranSlationUitils.Stop();
        }
        private void 关于我们ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ShowFAbout();
        }
        /// <summary>
        /// Opens the about dialog modally and disposes it once it is closed; both the context-menu
        /// item and the version link use it.
        /// </summary>
        private void ShowFAbout()
        {
            FAbout4k fAbout = new FAbout4k();
            fAbout.ShowDialog();
            fAbout.Dispose();
        }
        private void uiLinkLabel1_Click(object sender, EventArgs e)
        {
            ShowFAbout();
        }
    }
}
