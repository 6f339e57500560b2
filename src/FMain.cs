/*
 * FMain is the main window. It is a two-level menu that picks which hosted page to show. The left
 * buttons A1–A8 (tags "1"–"8") choose a section, and BtnA_Click rebuilds the right-hand entries
 * B1–B6 for that section and then selects B1. BtnB_Click records mode settings for the chosen
 * entry and calls SelectPage with section × 10 + entry, where lastAIndex, lastBIndex and
 * lastAIndex2 hold the current choice between clicks. GetMeinfo fetches account data over HTTP,
 * checks it against an MD5 and fills the balance label and the qjbl fields. The *Show methods pull
 * a translation page out of the window and turn it into a translucent, top-most strip at the
 * bottom of the primary screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using MultiLangDll;

namespace cylanex
{
    public partial class FMain : UIForm
    {
        /// <summary>
        /// Assigned as the last step of the constructor, so it is null until every page has been
        /// added and then points to this single window.
        /// </summary>
        public static FMain fMain;
        /// <summary>
        /// Holds the last model code chosen in BtnB_Click (11, 7, 8 or 5), next to qjbl.modelType
        /// and the saved setting. GjfyTouMing uses it to decide which detached page to restyle.
        /// </summary>
        public static int modelType;

        /// <summary>
        /// Current section tag from 1 to 8, or -1 before the first click. BtnA_Click compares
        /// against it to skip rebuilding the submenu, and RefreshMenuButtons sets it back to -1 to
        /// force a rebuild.
        /// </summary>
        private int lastAIndex = -1;
        /// <summary>
        /// Current entry tag from 1 to 6, or -1. BtnA_Click resets it to -1 on every section change
        /// so that its closing BtnB_Click(B1) call is not skipped as a repeat.
        /// </summary>
        private int lastBIndex = -1;
        /// <summary>
        /// Set only by sections 6 and 7 in BtnB_Click. When it equals 6, the page number is
        /// computed from 4 instead, so section 6 opens the pages of section 4.
        /// </summary>
        private int lastAIndex2 = -1;

        /// <summary>
        /// page1 to page5 hold the pages last detached by the matching Show methods and stay null
        /// until then. GjfyTouMing dereferences one of them, so the matching Show method must have
        /// run first.
        /// </summary>
        private PTFY13 page2;
        private GJFY124K page1;
        private JDFY14 page3;
        private YYSB15 page4;
        private MSGJFY page5;
        public FMain()
        {
            // Lets background threads touch these controls without WinForms raising a cross-thread
            // exception. The login windows run on a thread of their own and reach this form and its
            // pages (LgoinService.CloseFmain, Setup114K.GetAzureVioceRLoad); the translation pages and
            // the balance refresh marshal through Invoke.
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            // The page objects created here are later fetched with GetPage(n), using n = menu tag
            // × 10 + submenu tag. For example, tag 1 and tag 2 give 12, which GjfyShow casts to
            // GJFY124K, and tag 8 and tag 1 give 81, which AiGjfyShow casts to MSGJFY.
            AddPage(new Setup114K());//设置
            AddPage(new GJFY124K());//高精版
            AddPage(new PTFY13());//普通版
            AddPage(new JDFY14());//低价版
            AddPage(new YYSB15());//语音识别
            AddPage(new FExport16());//字幕导出
            AddPage(new FileTran21());//文档
            AddPage(new FileTranDetail22());//文档翻译记录
            AddPage(new VoiceTran31());//音频
            AddPage(new VoiceTranDetail32());//音频翻译记录
            AddPage(new P41()); //余额界面
            AddPage(new DSCZ42()); //点数充值界面
            AddPage(new TaoCanCZ43());//套餐充值界面
            AddPage(new CZDetail44K());//充值明细
            AddPage(new XFDetail45());//消费明细
            AddPage(new ZFJS514K());//资费介绍
            AddPage(new MSGJFY());//AI面试
            AddPage(new MSGJFYDetail());//AI面试翻译记录  
            // Assigned only after every AddPage call, so code that reaches the form through
            // FMain.fMain finds all pages already registered.
            fMain = this;

        }



        /// <summary>
        /// Runs before the first display. At this point lastAIndex is still -1, so the
        /// RefreshMenuButtons call below updates layout and account data without opening any
        /// section.
        /// </summary>
        private void FMain_Load(object sender, EventArgs e)
        {
            // Receives uiLabel3, the red label in the left panel.
            CheckVersion.GetCheVer(uiLabel3);
            // The VC runtime check runs only for channel type 5.
            if (qjbl.userChannelType == 5)
            {
                InstallVC.CheckVCRedist();
            }
            // The version label is built as "V" + appCurVer + ".0". For example, if appCurVer is
            // 2.3 the label reads V2.3.0.
            uiLinkLabel1.Text = "V" + qjbl.appCurVer+".0";
            tjToolStripMenuItem.Text = qjbl.userChannel;
            // Also calls GetMeinfo. FMain_Shown calls GetMeinfo again, so the account request runs
            // twice during startup.
            RefreshMenuButtons();
        }



        /// <summary>
        /// Handler for all eight section buttons. It highlights the section icon, then swaps in
        /// that section's entries, which takes effect only when the section actually changes, and
        /// ends by opening entry 1.
        /// </summary>
        private void BtnA_Click(object sender, EventArgs e)
        {

            // Navigation is refused while any of the four live translation pages shows the
            // localized "停止" text on uiButton1. The same test guards BtnB_Click, so neither menu
            // level can leave a page that is running.
            if (GJFY124K.gjfy12.uiButton1.Text == "停止".Mu() || PTFY13.pTFY13.uiButton1.Text == "停止".Mu() || JDFY14.jDFY14.uiButton1.Text == "停止".Mu() || YYSB15.yYSB15.uiButton1.Text == "停止".Mu())
            {
                ShowWarningTip("正在翻译中,请先停止翻译！".Mu());
                return;
            }

            // Tag to icon mapping below: 1→pictureBox2, 2→pictureBox5, 3→pictureBox7,
            // 4→pictureBox6, 5→pictureBox9, 6→pictureBox4, 7→pictureBox8, 8→pictureBox10. These
            // are the same eight icons ClearMenuHighlight resets.
            ClearMenuHighlight();
            UIImageButton obj = (UIImageButton)sender;
            // The tags are the designer strings "1" to "8" on A1–A8. The caller-supplied sender
            // must be one of those buttons, because the cast on the line above expects a
            // UIImageButton.
            int aIndex = obj.Tag.ToString().ToInt();

            if (aIndex == 1)
            {
                pictureBox2.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (aIndex == 2)
            {
                pictureBox5.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (aIndex == 3)
            {
                pictureBox7.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (aIndex == 4)
            {
                pictureBox6.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (aIndex == 5)
            {
                pictureBox9.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (aIndex == 6)
            {
                pictureBox4.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (aIndex == 7)
            {
                pictureBox8.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (aIndex == 8)
            {
                pictureBox10.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }

            // The highlight is reapplied even on a repeated click. Everything after this line runs
            // only when the section changes.
            if (lastAIndex == aIndex) return;
            lastAIndex = aIndex;
            lastBIndex = -1;

            // Within uiPanel1, only A1–A8 are UIImageButtons, so this clears the selection state
            // of the section buttons alone.
            foreach (UIImageButton item in uiPanel1.GetControls<UIImageButton>())
            {
                item.Selected = false;
            }

            // All entries are hidden first. Each case below then shows only its own entries, so
            // nothing left over from the previous section stays visible.
            foreach (UIImageButton item in uiPanel3.GetControls<UIImageButton>())
            {
                item.Visible = false;
            }

            foreach (PictureBox item in uiPanel3.GetControls<PictureBox>())
            {
                item.Visible = false;
            }
            // Every section has at least entry 1, so B1 and its icon are always shown.
            PB1.Visible = true;
            B1.Visible = true;

            obj.Selected = true;

            // Visible entry counts per section: 1 has six, 5 has one, 7 has three, and 2, 3, 4, 6
            // and 8 have two. Sections 4 and 6 get the same labels and icons. The leading spaces
            // in each label push the text past the icon that sits over the button.
            switch (aIndex)
            {
                case 1:
                    B1.Text = "      通用设置".Mu();
                    B2.Text = "      高精版".Mu();
                    B3.Text = "      普通版".Mu();
                    B4.Text = "      低价版".Mu();
                    B5.Text = "      识别版".Mu();
                    B6.Text = "      历史记录".Mu();
                    PB1.Image = cylanex.Properties.Resources.翻译设置;
                    PB2.Image = cylanex.Properties.Resources.高精模式;
                    PB3.Image = cylanex.Properties.Resources.普通模式;
                    PB4.Image = cylanex.Properties.Resources.价低翻译;
                    PB5.Image = cylanex.Properties.Resources.语音识别;
                    PB6.Image = cylanex.Properties.Resources.历史记录_3_;
                    B2.Visible = B3.Visible = B4.Visible = B5.Visible = B6.Visible = PB2.Visible = PB3.Visible = PB4.Visible = PB5.Visible = PB6.Visible = true;
                    break;
                case 2:
                    B1.Text = "      上传文档".Mu();
                    B2.Text = "      历史记录".Mu();
                    PB1.Image = cylanex.Properties.Resources.上传文档;
                    PB2.Image = cylanex.Properties.Resources.历史记录_3_;
                    B2.Visible = PB2.Visible = true;

                    break;
                case 3:

                    B1.Text = "      上传音频".Mu();
                    B2.Text = "      历史记录".Mu();
                    PB1.Image = cylanex.Properties.Resources.上传音频;
                    PB2.Image = cylanex.Properties.Resources.历史记录_3_;
                    B2.Visible = PB2.Visible = true;
                    break;
                case 4:

                    B1.Text = "      个人中心".Mu();
                    B2.Text = "      消费明细".Mu();
                    PB1.Image = cylanex.Properties.Resources.个人中心;
                    PB2.Image = cylanex.Properties.Resources.消费明细1;
                    B2.Visible = PB2.Visible = true;
                    break;
                case 5:

                    B1.Text = "      资费介绍".Mu();
                    PB1.Image = cylanex.Properties.Resources.资费详情1;
                    break;
                case 6:

                    B1.Text = "      个人中心".Mu();
                    B2.Text = "      消费明细".Mu();
                    PB1.Image = cylanex.Properties.Resources.个人中心;
                    PB2.Image = cylanex.Properties.Resources.消费明细1;
                    B2.Visible = PB2.Visible = true;
                    break;
                case 7:

                    B1.Text = "      点数充值".Mu();
                    B2.Text = "      套餐充值".Mu();
                    B3.Text = "      充值明细".Mu();
                    PB1.Image = cylanex.Properties.Resources.点数充值;
                    PB2.Image = cylanex.Properties.Resources.套餐充值;
                    PB3.Image = cylanex.Properties.Resources.充值明细;
                    B2.Visible = PB2.Visible = B3.Visible = PB3.Visible = true;
                    break;
                case 8:
                    B1.Text = "      AI面试".Mu();
                    B2.Text = "      历史记录".Mu();
                    PB1.Image = cylanex.Properties.Resources.aix25;
                    PB2.Image = cylanex.Properties.Resources.历史记录_3_;
                    B2.Visible = PB2.Visible = true;
                    break;
            }

            // Opens entry 1 of the new section. Because lastBIndex was just reset, this always
            // reaches SelectPage. For example, choosing section 3 leads to page 31.
            BtnB_Click(B1, null);
        }

        /// <summary>
        /// Handler for the six entry buttons, also called directly by BtnA_Click and
        /// SelectPagesIndex. It highlights the entry icon, updates mode settings for the
        /// section/entry pair and selects page section × 10 + entry.
        /// </summary>
        private void BtnB_Click(object sender, EventArgs e)
        {

            if (GJFY124K.gjfy12.uiButton1.Text == "停止".Mu() || PTFY13.pTFY13.uiButton1.Text == "停止".Mu() || JDFY14.jDFY14.uiButton1.Text == "停止".Mu() || YYSB15.yYSB15.uiButton1.Text == "停止".Mu())
            {
                ShowWarningTip("正在翻译中,请先停止翻译！".Mu());
                return;
            }
            // Tag to icon mapping is one to one: entry n highlights PBn.
            ClearSubmenuHighlight();

            UIImageButton obj = (UIImageButton)sender;
            int bIndex = obj.Tag.ToString().ToInt();
            if (bIndex == 1)
            {
                PB1.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (bIndex == 2)
            {
                PB2.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (bIndex == 3)
            {
                PB3.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (bIndex == 4)
            {
                PB4.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (bIndex == 5)
            {
                PB5.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            else if (bIndex == 6)
            {
                PB6.BackColor = System.Drawing.Color.FromArgb(215, 228, 255);
            }
            // A repeated click on the current entry keeps its highlight but neither re-selects the
            // page nor re-applies the settings.
            if (lastBIndex == bIndex) return;
            lastBIndex = bIndex;
            foreach (UIImageButton item in uiPanel3.GetControls<UIImageButton>())
            {
                item.Selected = false;
            }
            obj.Selected = true;

            // This switch reads lastAIndex, the stored section, not the sender. The entry number
            // therefore always combines with the section last opened by BtnA_Click.
            switch (lastAIndex)
            {
                case 1://翻译服务 1 2 3 4 5
                    switch (lastBIndex)
                    {
                        case 1:
                            // Entry 1 of sections 1 to 7 sets ai_zimutype to "1". Only entry 1 of
                            // the AI section (8) sets it to "2".
                            qjbl.ai_zimutype = "1";
                            break;
                        case 2:
                            // The model code is written to three places: qjbl.modelType, the
                            // Settings.Default.modelType string and the static modelType field.
                            // Entries 2 to 5 give 11, 7, 8 and 5; for example, B3 in section 1
                            // selects 7.
                            qjbl.modelType = 11;
                            cylanex.Untils.Settings.Default.modelType = "11";
                            modelType = 11;
                            break;
                        case 3:
                            qjbl.modelType = 7;
                            cylanex.Untils.Settings.Default.modelType = "7";
                            modelType = 7;
                            break;
                        case 4:
                            qjbl.modelType = 8;
                            cylanex.Untils.Settings.Default.modelType = "8";
                            modelType = 8;
                            break;
                        case 5:
                            qjbl.modelType = 5;
                            cylanex.Untils.Settings.Default.modelType = "5";
                            modelType = 5;
                            break;
                        case 6:
                            break;
                    }
                    break;
                case 2://文档翻译 1 2
                    switch (lastBIndex)
                    {
                        case 1:
                            qjbl.ai_zimutype = "1";
                            break;
                        case 2:
                            break;
                    }
                    break;
                case 3://音频转写 1 2
                    switch (lastBIndex)
                    {
                        case 1:
                            qjbl.ai_zimutype = "1";
                            break;
                        case 2:
                            break;
                    }
                    break;
                case 4://个人中心 1 2
                    switch (lastBIndex)
                    {
                        case 1:
                            qjbl.ai_zimutype = "1";
                            break;
                        case 2:
                            break;
                    }
                    break;
                case 5://资费详情 
                    switch (lastBIndex)
                    {
                        case 1:
                            qjbl.ai_zimutype = "1";
                            break;
                    }
                    break;
                case 6://个人中心 1 2
                    switch (lastBIndex)
                    {
                        case 1:
                            qjbl.ai_zimutype = "1";
                            // Storing 6 here arms the redirect after the switch for both entries
                            // of this section.
                            lastAIndex2 = lastAIndex;
                            break;
                        case 2:
                            qjbl.ai_zimutype = "1";
                            lastAIndex2 = lastAIndex;
                            break;
                    }
                    break;
                case 7://充值 1 2 3
                    switch (lastBIndex)
                    {
                        case 1:
                            qjbl.ai_zimutype = "1";
                            // Section 7 stores 7, which never matches the redirect test, so its
                            // pages are chosen normally (71, 72, 73).
                            lastAIndex2 = lastAIndex;
                            break;
                        case 2:
                            lastAIndex2=lastAIndex;
                            break;
                        case 3:
                            lastAIndex2 = lastAIndex;
                            break;
                    }
                    break;
                case 8://AI面试 1 2
                    switch (lastBIndex)
                    {
                        case 1:
                            // The AI section sets the same model code 11 that the high-precision
                            // entry of section 1 uses.
                            qjbl.ai_zimutype = "2";
                            qjbl.modelType = 11;
                            cylanex.Untils.Settings.Default.modelType = "11";
                            modelType = 11;
                            break;
                        case 2:
                            break;
                    }
                    break;
            }
            // 6 − 2 = 4, so section 6 entry 1 opens page 41 and entry 2 opens page 42. The
            // subtraction also leaves lastAIndex2 at 4, so the redirect fires again only when
            // section 6 sets it back to 6.
            if(lastAIndex2==6)
            {
                lastAIndex2 -= 2;
                Console.WriteLine(lastAIndex2 * 10 + lastBIndex);
                SelectPage(lastAIndex2 * 10 + lastBIndex);
                return;
            }
            // Normal case. For example, section 2 entry 2 gives 2 × 10 + 2 = 22.
            Console.WriteLine(lastAIndex * 10 + lastBIndex);
            SelectPage(lastAIndex * 10 + lastBIndex);
        }

        /// <summary>
        /// Acts only when called from a non-UI thread, marshalling to the UI thread with Invoke. On
        /// the UI thread InvokeRequired is false and the method does nothing.
        /// </summary>
        public void SelectPagesIndex(int type)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    // Acts as a click on B2 of the current section; in section 2 this is page 22.
                    // The running-translation guard and the repeat check of BtnB_Click still
                    // apply, but StatsTime below runs either way.
                    BtnB_Click(B2, null);
                    // Type 1 refreshes the file-translation record page and type 2 the voice
                    // record page. Any other value only performs the B2 selection.
                    if (type == 1)
                    {
                        FileTranDetail22.fileTranDetail22.StatsTime();
                    }
                    if (type == 2)
                    {
                        VoiceTranDetail32.voiceTranDetail32.StatsTime();
                    }
                    return;
                }));
            }
        }



        /// <summary>
        /// Resets every entry icon background so that only the one set afterwards in BtnB_Click
        /// stays highlighted.
        /// </summary>
        private void ClearSubmenuHighlight()
        {
            PB1.BackColor = System.Drawing.Color.Transparent;
            PB2.BackColor = System.Drawing.Color.Transparent;
            PB3.BackColor = System.Drawing.Color.Transparent;
            PB4.BackColor = System.Drawing.Color.Transparent;
            PB5.BackColor = System.Drawing.Color.Transparent;
            PB6.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Covers only the eight section icons. pictureBox1 and pictureBox3 keep their own
        /// backgrounds.
        /// </summary>
        private void ClearMenuHighlight()
        {
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            pictureBox5.BackColor = System.Drawing.Color.Transparent;
            pictureBox7.BackColor = System.Drawing.Color.Transparent;
            pictureBox6.BackColor = System.Drawing.Color.Transparent;
            pictureBox9.BackColor = System.Drawing.Color.Transparent;
            pictureBox4.BackColor = System.Drawing.Color.Transparent;
            pictureBox8.BackColor = System.Drawing.Color.Transparent;
            pictureBox10.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// With lastAIndex still -1, clicking A1 opens section 1 and, through BtnB_Click(B1), page
        /// 11.
        /// </summary>
        private void FMain_Shown(object sender, EventArgs e)
        {
            BtnA_Click(A1, null);
            GetMeinfo();
        }
        /// <summary>
        /// Public so it can run after a language change. It refreshes account data, the version and
        /// channel texts and, through QtLang.SysReadLang, the icon sizes and fonts for the active
        /// language.
        /// </summary>
        public void RefreshMenuButtons()
        {
            GetMeinfo();
            uiLinkLabel1.Text = "V"+ qjbl.appCurVer + ".0";
            tjToolStripMenuItem.Text = qjbl.userChannel;
            // After a language switch on the settings page (section 1) its submenu is labelled again.
            if (lastAIndex == 1) { lastAIndex = -1; BtnA_Click(A1, null); }
            // English uses 15×15 zoomed icons and 7 pt fonts at shifted positions. Every other
            // language gets the 25×25 AutoSize icons and 12 pt fonts of the else branch. A8 and
            // pictureBox10 keep their designer layout in both branches.
            if (MultiLangDll.QtLang.SysReadLang() == "en")
            {
                pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox2.Size = new Size(15, 15);
                pictureBox2.Location = new Point(18, 142);
                A1.Font = new Font("微软雅黑", 7F, FontStyle.Regular);
                A1.TextAlign = ContentAlignment.MiddleRight;

                pictureBox5.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox5.Size = new Size(15, 15);
                pictureBox5.Location = new Point(18, 194);
                A2.Font = new Font("微软雅黑", 7F, FontStyle.Regular);
                A2.TextAlign = ContentAlignment.MiddleRight;

                pictureBox7.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox7.Size = new Size(15, 15);
                pictureBox7.Location = new Point(18, 245);
                A3.Font = new Font("微软雅黑", 7F, FontStyle.Regular);
                // Each pass through this branch adds two more leading spaces to A3's text. The
                // else branch does not remove them.
                A3.Text = "  "+A3.Text;

                pictureBox8.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox8.Size = new Size(15, 15);
                pictureBox8.Location = new Point(18, 295);
                A7.Font = new Font("微软雅黑", 7F, FontStyle.Regular);

                pictureBox9.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox9.Size = new Size(15, 15);
                pictureBox9.Location = new Point(18, 346);
                A5.Font = new Font("微软雅黑", 7F, FontStyle.Regular);

                pictureBox6.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox6.Size = new Size(15, 15);
                pictureBox6.Location = new Point(18, 398);
                A4.Font = new Font("微软雅黑", 7F, FontStyle.Regular);


                pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
                pictureBox4.Size = new Size(15, 15);
                pictureBox4.Location = new Point(18, 622);
                A6.Font = new Font("微软雅黑", 7F, FontStyle.Regular);


                PB1.SizeMode = PictureBoxSizeMode.Zoom;
                PB1.Size = new Size(15, 15);
                PB1.Location = new Point(12, 39);
                B1.Font = new Font("微软雅黑", 7F, FontStyle.Regular);


                PB2.SizeMode = PictureBoxSizeMode.Zoom;
                PB2.Size = new Size(15, 15);
                PB2.Location = new Point(12, 89);
                B2.Font = new Font("微软雅黑", 7F, FontStyle.Regular);

                PB3.SizeMode = PictureBoxSizeMode.Zoom;
                PB3.Size = new Size(15, 15);
                PB3.Location = new Point(12, 139);
                B3.Font = new Font("微软雅黑", 7F, FontStyle.Regular);

                PB4.SizeMode = PictureBoxSizeMode.Zoom;
                PB4.Size = new Size(15, 15);
                PB4.Location = new Point(12, 189);
                B4.Font = new Font("微软雅黑", 7F, FontStyle.Regular);

                PB5.SizeMode = PictureBoxSizeMode.Zoom;
                PB5.Size = new Size(15, 15);
                PB5.Location = new Point(12, 239);
                B5.Font = new Font("微软雅黑", 7F, FontStyle.Regular);

                PB6.SizeMode = PictureBoxSizeMode.Zoom;
                PB6.Size = new Size(15, 15);
                PB6.Location = new Point(12, 289);
                B6.Font = new Font("微软雅黑", 7F, FontStyle.Regular);
            }
            else
            {
                // AutoSize lets the PictureBox resize to its image after the 25×25 size is set.
                // The Size value only matters until the image is measured.
                pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox2.Size = new Size(25, 25);
                pictureBox2.Location = new Point(24, 138);
                A1.Font = new Font("微软雅黑", 12F, FontStyle.Regular);
                A1.TextAlign = ContentAlignment.MiddleCenter;

                pictureBox5.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox5.Size = new Size(25, 25);
                pictureBox5.Location = new Point(24, 190);
                A2.Font = new Font("微软雅黑", 12F, FontStyle.Regular);
                A2.TextAlign = ContentAlignment.MiddleCenter;

                pictureBox7.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox7.Size = new Size(25, 25);
                pictureBox7.Location = new Point(24, 241);
                A3.Font = new Font("微软雅黑", 12F, FontStyle.Regular);

                pictureBox8.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox8.Size = new Size(25, 25);
                pictureBox8.Location = new Point(24, 291);
                A7.Font = new Font("微软雅黑", 12F, FontStyle.Regular);

                pictureBox9.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox9.Size = new Size(25, 25);
                pictureBox9.Location = new Point(24, 342);
                A5.Font = new Font("微软雅黑", 12F, FontStyle.Regular);

                pictureBox6.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox6.Size = new Size(25, 25);
                pictureBox6.Location = new Point(24, 394);
                A4.Font = new Font("微软雅黑", 12F, FontStyle.Regular);


                pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
                pictureBox4.Size = new Size(25, 25);
                pictureBox4.Location = new Point(24, 620);
                A6.Font = new Font("微软雅黑", 12F, FontStyle.Regular);


                PB1.SizeMode = PictureBoxSizeMode.AutoSize;
                PB1.Size = new Size(25, 25);
                PB1.Location = new Point(17, 34);
                B1.Font = new Font("微软雅黑", 12F, FontStyle.Regular);


                PB2.SizeMode = PictureBoxSizeMode.AutoSize;
                PB2.Size = new Size(25, 25);
                PB2.Location = new Point(17, 84);
                B2.Font = new Font("微软雅黑", 12F, FontStyle.Regular);

                PB3.SizeMode = PictureBoxSizeMode.AutoSize;
                PB3.Size = new Size(25, 25);
                PB3.Location = new Point(17, 134);
                B3.Font = new Font("微软雅黑", 12F, FontStyle.Regular);

                PB4.SizeMode = PictureBoxSizeMode.AutoSize;
                PB4.Size = new Size(25, 25);
                PB4.Location = new Point(17, 184);
                B4.Font = new Font("微软雅黑", 12F, FontStyle.Regular);

                PB5.SizeMode = PictureBoxSizeMode.AutoSize;
                PB5.Size = new Size(25, 25);
                PB5.Location = new Point(17, 234);
                B5.Font = new Font("微软雅黑", 12F, FontStyle.Regular);

                PB6.SizeMode = PictureBoxSizeMode.AutoSize;
                PB6.Size = new Size(25, 25);
                PB6.Location = new Point(17, 284);
                B6.Font = new Font("微软雅黑", 12F, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Returns true only when a token exists, the server code passes the token check and equals
        /// ApiEnum.成功, and the decrypted payload's MD5 matches the m5 the server sent. Every other
        /// path returns false.
        /// </summary>
        public bool GetMeinfo()
        {
            try
            {
                // With no stored token the user is logged out and no request is made.
                if (string.IsNullOrEmpty(Untils.Settings.Default.token))
                {
                    LgoinService.ExitLogin();
                    return false;
                }
                // Any exception here or below, such as a network failure, bad JSON or a missing
                // field, is caught at the end, logged, and turned into a false result.
                ApiResultList apiResult = JsonConvert.DeserializeObject<ApiResultList>(HttpHelper.HttpPost(ApiHttpHelper.getMeInfo));
                // When the token check fails, the server's message is shown as a warning tip
                // before returning false.
                if (!TokenUitilsCode.GetTokenVerifyCode(apiResult.code))
                {
                    this.ShowWarningTip(apiResult.message);
                    return false;
                }

                if (apiResult.code.Equals(ApiEnum.成功))
                {
                    // The data arrives encrypted in dt. The MD5 is computed over the decrypted
                    // plaintext and compared with m5. On a mismatch the method falls through to
                    // false without any message.
                    string res = SymmetryEncrypt.Decrypt(apiResult.dt);
                    string m5 = SymmetryEncrypt.GetMD5(res);

                    if (apiResult.m5.Equals(m5))
                    {
                        // qjbl.dl is set to 1 only after a verified response.
                        qjbl.dl = 1;
                        GetMeInfoVo meInfoVo = JsonConvert.DeserializeObject<GetMeInfoVo>(res);
                        //余额
                        if(MultiLangDll.QtLang.SysReadLang()=="en")
                        {
                            // English shows the bare balance. Other languages append the localized
                            // unit, so a balance of 120 reads 120 followed by the "点" text.
                            uiLabel2.Text = meInfoVo.balanceStr;
                        }
                        else
                        {
                            uiLabel2.Text = meInfoVo.balanceStr + "点".Mu();
                        }
                        qjbl.balanceStr = meInfoVo.balanceStr;
                        qjbl.headImg = meInfoVo.headImg;
                        qjbl.accountNum = meInfoVo.accountNum;
                        qjbl.accountName = meInfoVo.nickname;
                        qjbl.regionCode = meInfoVo.regionCode;
                        qjbl.xueBaCardNum = meInfoVo.xueBaCardNum;
                        return true;


                    }
                }
            }
            catch (Exception e)
            {
                Log4net.WriteLog("获取余额".Mu(), e);
            }
            return false;

        }

        /// <summary>
        /// The refresh icon in the balance box simply reloads account data. Its return value is
        /// ignored.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            GetMeinfo();
        }

        /// <summary>
        /// Shows the window first and then reloads account data, so the balance label is refreshed
        /// each time the form is brought back.
        /// </summary>
        public void ShowFMain()
        {
            Show();
            GetMeinfo();
        }

        /// <summary>
        /// Turns the AI page (81) into a borderless, translucent, top-most window 896×637 pixels,
        /// placed 500 px from the left edge of the screen with its bottom on the working-area
        /// bottom.
        /// </summary>
        public void AiGjfyShow()
        {

            page5 = (MSGJFY)GetPage(81);
            // The former container is kept in Tag before the page is unparented.
            page5.Tag = page5.Parent;
            page5.Parent = null;
            page5.Left = 500;
            // The size and inner panel sizes are set before Top is computed, because Top is
            // derived from Height.
            page5.Size = new System.Drawing.Size(896, 637);
            page5.uiPanel1.Size = new System.Drawing.Size(881, 190);
            page5.uiFlowLayoutPanel1.Size = new System.Drawing.Size(873, 138);
            page5.uiPanel3.Size = new System.Drawing.Size(881, 193);
            page5.uiPanel4.Size = new System.Drawing.Size(881, 214);
            // Top = working-area bottom − height. For example, a bottom of 1040 and a height of
            // 637 give Top 403.
            page5.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page5.Height;
            page5.TopLevel = true;
            page5.FormBorderStyle = FormBorderStyle.None;
            page5.BackColor = Color.Black;
            // A fromys value of "2" gives 0.6 opacity and any other value gives 0.8.
            if (Untils.Settings.Default.fromys == "2")
            {
                page5.Opacity = 0.6d;
            }
            else
            {
                page5.Opacity = 0.8d;
            }
            page5.TopMost = true;
            // TopMost is set through WinForms and also passed to TopMostWindow.SetTopmost with the
            // native handle.
            TopMostWindow.SetTopmost(page5.Handle);
        }

        /// <summary>
        /// Same detaching as AiGjfyShow for the high-precision page (12), but as a 210-pixel-high
        /// strip. With a working-area bottom of 1040, Top becomes 830.
        /// </summary>
        public void GjfyShow()
        {
            page1 = (GJFY124K)GetPage(12);
            page1.Tag = page1.Parent;
            page1.Parent = null;
            page1.Left = 500;
            page1.Size = new System.Drawing.Size(896, 210);
            page1.uiPanel1.Size = new System.Drawing.Size(881, 195);
            page1.uiFlowLayoutPanel1.Size = new System.Drawing.Size(873, 155);
            page1.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page1.Height;
            page1.TopLevel = true;
            page1.FormBorderStyle = FormBorderStyle.None;
            page1.BackColor = Color.Black;
            if (Untils.Settings.Default.fromys == "2")
            {
                page1.Opacity = 0.6d;
            }
            else
            {
                page1.Opacity = 0.8d;
            }
            page1.TopMost = true;
            TopMostWindow.SetTopmost(page1.Handle);
        }
        /// <summary>
        /// Same strip treatment for page 13. page2 is the page GjfyTouMing restyles when modelType
        /// is 7.
        /// </summary>
        public void PTfyShow()
        {

            page2 = (PTFY13)GetPage(13);
            page2.Tag = page2.Parent;
            page2.Parent = null;
            page2.Left = 500;
            page2.Size = new System.Drawing.Size(896, 210);
            page2.uiPanel1.Size = new System.Drawing.Size(881, 195);
            page2.uiFlowLayoutPanel1.Size = new System.Drawing.Size(873, 155);
            page2.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page2.Height;
            page2.TopLevel = true;
            page2.FormBorderStyle = FormBorderStyle.None;
            page2.BackColor = Color.Black;
            if (Untils.Settings.Default.fromys == "2")
            {
                page2.Opacity = 0.6d;
            }
            else
            {
                page2.Opacity = 0.8d;
            }
            page2.TopMost = true;
            TopMostWindow.SetTopmost(page2.Handle);
        }

        /// <summary>
        /// Same strip treatment for page 14. page3 is the page GjfyTouMing restyles when modelType
        /// is 8.
        /// </summary>
        public void JDfyShow()
        {

            page3 = (JDFY14)GetPage(14);
            page3.Tag = page3.Parent;
            page3.Parent = null;
            page3.Left = 500;
            page3.Size = new System.Drawing.Size(896, 210);
            page3.uiPanel1.Size = new System.Drawing.Size(881, 195);
            page3.uiFlowLayoutPanel1.Size = new System.Drawing.Size(873, 155);
            page3.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page3.Height;
            page3.TopLevel = true;
            page3.FormBorderStyle = FormBorderStyle.None;
            page3.BackColor = Color.Black;
            if (Untils.Settings.Default.fromys == "2")
            {
                page3.Opacity = 0.6d;
            }
            else
            {
                page3.Opacity = 0.8d;
            }
            page3.TopMost = true;
            TopMostWindow.SetTopmost(page3.Handle);
        }

        /// <summary>
        /// Same strip treatment for page 15. page4 is the page GjfyTouMing restyles when modelType
        /// is 5.
        /// </summary>
        public void YYSBShow()
        {

            page4 = (YYSB15)GetPage(15);
            page4.Tag = page4.Parent;
            page4.Parent = null;
            page4.Left = 500;
            page4.Size = new System.Drawing.Size(896, 210);
            page4.uiPanel1.Size = new System.Drawing.Size(881, 195);
            page4.uiFlowLayoutPanel1.Size = new System.Drawing.Size(873, 155);
            page4.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page4.Height;
            page4.TopLevel = true;
            page4.FormBorderStyle = FormBorderStyle.None;
            page4.BackColor = Color.Black;
            if (Untils.Settings.Default.fromys == "2")
            {
                page4.Opacity = 0.6d;
            }
            else
            {
                page4.Opacity = 0.8d;
            }
            page4.TopMost = true;
            TopMostWindow.SetTopmost(page4.Handle);
        }


        /// <summary>
        /// Re-applies opacity to the detached page matching modelType: 11→page1, 7→page2, 8→page3,
        /// 5→page4. A fromys value of "1" gives 0.8 and any other value 0.6. The Show methods test
        /// for "2" instead, so an unexpected fromys value yields 0.8 there and 0.6 here. page5 is
        /// never touched, and code 11 from the AI section restyles page1.
        /// </summary>
        public void GjfyTouMing()
        {

            if (Untils.Settings.Default.fromys == "1")
            {
                if (modelType == 11)
                {
                    page1.FormBorderStyle = FormBorderStyle.None;
                    page1.BackColor = Color.Black;
                    page1.Opacity = 0.8d;
                }
                if (modelType == 7)
                {
                    page2.FormBorderStyle = FormBorderStyle.None;
                    page2.BackColor = Color.Black;
                    page2.Opacity = 0.8d;
                }
                if (modelType == 8)
                {

                    page3.FormBorderStyle = FormBorderStyle.None;
                    page3.BackColor = Color.Black;
                    page3.Opacity = 0.8d;
                }
                if (modelType == 5)
                {
                    page4.FormBorderStyle = FormBorderStyle.None;
                    page4.BackColor = Color.Black;
                    page4.Opacity = 0.8d;
                }
            }
            else
            {
                if (modelType == 11)
                {
                    page1.FormBorderStyle = FormBorderStyle.None;
                    page1.BackColor = Color.Black;
                    page1.Opacity = 0.6d;
                }
                if (modelType == 7)
                {
                    page2.FormBorderStyle = FormBorderStyle.None;
                    page2.BackColor = Color.Black;
                    page2.Opacity = 0.6d;
                }
                if (modelType == 8)
                {

                    page3.FormBorderStyle = FormBorderStyle.None;
                    page3.BackColor = Color.Black;
                    page3.Opacity = 0.6d;
                }
                if (modelType == 5)
                {
                    page4.FormBorderStyle = FormBorderStyle.None;
                    page4.BackColor = Color.Black;
                    page4.Opacity = 0.6d;
                }
            }
        }

        /// <summary>
        /// Detaches page 12 with fixed 0.8 opacity and keeps its current size. It does not call
        /// SetTopmost.
        /// </summary>
        public void StartGjfyShow()
        {
            page1 = (GJFY124K)GetPage(12);
            page1.Tag = page1.Parent;
            page1.Parent = null;
            page1.TopLevel = true;
            page1.Left = 500;
            page1.FormBorderStyle = FormBorderStyle.None;
            page1.BackColor = Color.Black;
            page1.Opacity = 0.8d;
            // Size is not reset here, so Top is computed from whatever height the page currently
            // has.
            page1.Top = Screen.PrimaryScreen.WorkingArea.Bottom - page1.Height;
            page1.TopMost = true;
        }


        /// <summary>
        /// Translation is stopped whenever the window begins closing. The close itself is never
        /// cancelled.
        /// </summary>
        private void FMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            TranSlationUitils.Stop();
        }

        private void 关于我们ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFAbout();
        }

        /// <summary>
        /// A new About dialog is created on each call and shown modally, so the menu item and the
        /// version link both block the main window until it is closed.
        /// </summary>
        private void ShowFAbout()
        {
            FAbout fAbout = new FAbout();
            fAbout.ShowDialog();
        }

        /// <summary>
        /// Clicking the version label opens the same About dialog as the context-menu item.
        /// </summary>
        private void uiLinkLabel1_Click(object sender, EventArgs e)
        {
            ShowFAbout();
        }
    }
}
