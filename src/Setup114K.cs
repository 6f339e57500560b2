/*
 * Settings page that reads stored choices on Load and writes each new choice back through
 * Settings.Default, the static qjbl fields and SpeenchCommon. Initialize fills the audio device
 * combo from active NAudio capture or render endpoints. Load marks the stored buttons and picture
 * boxes and binds the region list and language picker. Shown starts a background poll on qjbl.dl.
 * The picture boxes share one Paint handler that draws a marker on the box whose Tag is "1", so
 * each Click handler clears its group's tags, tags the clicked box and invalidates the group. A
 * language change either rebuilds the ad panel, regions, label position and device list in place,
 * or restarts the application.
 */
using MultiLangDll;
using NAudio.CoreAudioApi;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cylanex
{
    public class Setup114K : UIPage
    {
        /// <summary>
        /// Set by the constructor to the most recently created page, so other code can reach this
        /// instance through the type.
        /// </summary>
        public static Setup114K setup11;
        /// <summary>
        /// Region list returned by SetupUntils. GetAzureVoiceRegionList fills it and GetRegionEx
        /// reads it, so the region tooltip can only be built after the list has loaded.
        /// </summary>
        private List<GetAzureVoiceRegionListVo> Resultdata;
        private System.ComponentModel.IContainer components;
        private Sunny.UI.UISymbolLabel uiSymbolLabel2;
        public Sunny.UI.UIComboBox uiComboBox2;
        private Sunny.UI.UILine uiLine3;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UIComboBox uiComboBox1;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Sunny.UI.UIToolTip uiToolTip1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILine uiLine5;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UISymbolButton uiSymbolButton3;
        private Sunny.UI.UISymbolButton uiSymbolButton4;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UILine uiLine4;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UIRadioButton uiRadioButton7;
        private Sunny.UI.UIRadioButton uiRadioButton3;
        private Sunny.UI.UIRadioButton uiRadioButton4;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UISymbolLabel uiSymbolLabel1;
        private Sunny.UI.UIRadioButton uiRadioButton2;
        private Sunny.UI.UIRadioButton uiRadioButton1;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILine uiLine6;
        private Sunny.UI.UILabel uiLabel8;
        public Sunny.UI.UIComboBox LanguageCBo3;
        /// <summary>
        /// Both device lists are rebuilt from scratch on every GetVoices call. Index 0 holds the
        /// default-device entry whenever at least one endpoint of that kind exists.
        /// </summary>
        private List<string> captureDevices = new List<string>();
        private List<string> loopbackDevices = new List<string>();
        /// <summary>
        /// Fills LanguageCBo3 during Load and raises ChangedLang, which VAddLangSelect_ChangedLang
        /// handles.
        /// </summary>
        private AddLangSelect VAddLangSelect = new AddLangSelect();

        public Setup114K()
        {
            InitializeComponent();
            setup11 = this;
        }


        private void Setup114K_Initialize(object sender, EventArgs e)
        {
            // GetVoices runs before the next line refreshes qjbl.audiotype, so the stored device
            // name it matches against follows the previous qjbl value, while the list itself
            // follows Settings.Default.audiotype.
            GetVoices();
            qjbl.audiotype = Untils.Settings.Default.audiotype;
            // The designer already checks uiRadioButton1. Checking uiRadioButton2 here can raise
            // its CheckedChanged handler, which saves "2" and rebuilds the device list again.
            if (qjbl.audiotype == "1")
            {
                uiRadioButton1.Checked = true;
            }
            else
            {
                uiRadioButton2.Checked = true;
            }
        }

        private void Setup114K_Load(object sender, EventArgs e)
        {

            // Loads the region list first. This detaches and reattaches the region combo handler
            // so that binding the list sends no region update.
            GetAzureVioceRLoad();
            Untils.PopupAdForm popupAdForm = new Untils.PopupAdForm();

            popupAdForm.PopupAdLoad(this.uiPanel1);

            // Copies the stored settings into the shared qjbl fields before the code below uses
            // them to mark the current choices.
            qjbl.fydx = Untils.Settings.Default.ztdx;
            qjbl.fyys = Untils.Settings.Default.ztys;
            qjbl.yiwen_fyys = Untils.Settings.Default.yiwen_ztys;
            qjbl.fromClorox = Untils.Settings.Default.fromys;
            qjbl.modelType = Convert.ToInt32(Untils.Settings.Default.modelType);

            uiToolTip1.SetToolTip(uiSymbolLabel1, "选择电脑声音可以录制系统扬声器声音或者外接设备声音".Mu() + "\n" + "进行实时转写翻译，选择麦克风声音可以录制系统麦克风".Mu() +
           "\n" + "声音或者外接设备声音录入进行实时翻译。".Mu());

            // Size codes map "1" to uiSymbolButton2, "3" to uiSymbolButton4 and "4" to
            // uiSymbolButton3, and uiSymbolButton2_Click writes the same codes. Any other value
            // leaves the designer default, uiSymbolButton4, selected.
            if (qjbl.fydx == "1")
            {
                this.uiSymbolButton2.Selected = true;
            }
            if (qjbl.fydx == "3")
            {
                this.uiSymbolButton4.Selected = true;
            }
            if (qjbl.fydx == "4")
            {
                this.uiSymbolButton3.Selected = true;
            }

            // Only Tag "1" makes pictureBox1_Paint draw a marker; the designer's "" tags draw
            // none. Any fromClorox value other than "1" marks pictureBox2.
            if (qjbl.fromClorox == "1")
            {
                pictureBox1.Tag = "1";
            }
            else
            {
                pictureBox2.Tag = "1";
            }
            // Codes "1" to "5" mark pictureBox3 to pictureBox7 in order. An unmatched code leaves
            // this group with no marker.
            if (qjbl.fyys == "1")
            {
                pictureBox3.Tag = "1";
            }
            if (qjbl.fyys == "2")
            {
                pictureBox4.Tag = "1";
            }
            if (qjbl.fyys == "3")
            {
                pictureBox5.Tag = "1";
            }
            if (qjbl.fyys == "4")
            {
                pictureBox6.Tag = "1";
            }
            if (qjbl.fyys == "5")
            {
                pictureBox7.Tag = "1";
            }
            // Codes "1" to "5" mark pictureBox8 to pictureBox12 in the same way.
            if (qjbl.yiwen_fyys == "1")
            {
                pictureBox8.Tag = "1";
            }
            if (qjbl.yiwen_fyys == "2")
            {
                pictureBox9.Tag = "1";
            }
            if (qjbl.yiwen_fyys == "3")
            {
                pictureBox10.Tag = "1";
            }
            if (qjbl.yiwen_fyys == "4")
            {
                pictureBox11.Tag = "1";
            }
            if (qjbl.yiwen_fyys == "5")
            {
                pictureBox12.Tag = "1";
            }
            ShowPoint();


            MultiLangDll.QtLang.EanbledCach = false;
            LanguageCBo3.SetDPIScale();
            // Offers en, zh and zh-Hant. The change handler is attached only after the picker has
            // been filled.
            VAddLangSelect.AddLangShow(ref LanguageCBo3, new[] { "en", "zh", "zh-Hant" }, AddLangSelect.StyleMode.Style2);
            VAddLangSelect.ChangedLang += VAddLangSelect_ChangedLang;


        }
        private void VAddLangSelect_ChangedLang(string Lang)
        {
            // The new language is applied in place only when GetScreen returns 1. Otherwise a
            // message is shown, the language is stored, and the application restarts.
            if (Untils.GetScreedSize.GetScreen() == 1)
            {
                QtLang.SetShowLang(Lang);
                LanguageSet.ShowUpdate();
                VAddLangSelect.Update();
                // GetSize decides which main form, FMain4k or FMain, gets its menu buttons
                // refreshed.
                if (Untils.GetScreedSize.GetSize()) FMain4k.fMain.RefreshMenuButtons(); else FMain.fMain.RefreshMenuButtons();
                Untils.PopupAdForm PopupAdForm = new Untils.PopupAdForm();

                // Disposed and cleared first so PopupAdLoad does not add to the old content.
                foreach (Control c in this.uiPanel1.Controls.Cast<Control>().ToList()) c.Dispose();
                this.uiPanel1.Controls.Clear();
                PopupAdForm.PopupAdLoad(this.uiPanel1);
                // Reloading the regions, the label position and the devices re-runs text passed
                // through Mu, such as the default-device label in GetVoices, so that text appears
                // in the new language.
                GetAzureVioceRLoad();
                ShowPoint();
                GetVoices();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(QtLang.F("您当前分辨率大于100%，语言切换重启软件后生效!"), "", MessageBoxButtons.OK);
                QtLang.SetShowLang(Lang);
                System.Windows.Forms.Application.Restart();

            }



        }
        /// <summary>
        /// 多语言区域选择提示单独调整
        /// </summary>
        public void ShowPoint()
        {
            // Only the tooltip icon's x position changes: 220 for English and 140 otherwise. The y
            // position stays at 187.
            if (QtLang.SysReadLang() == "en")
            {
                this.uiSymbolLabel1.Location = new System.Drawing.Point(220, 187);
                return;
            }
            this.uiSymbolLabel1.Location = new System.Drawing.Point(140, 187);
            return;
        }

        /// <summary>
        /// Click handler for pictureBox1 and pictureBox2. pictureBox1 stores "1" and pictureBox2
        /// stores "2" in both Settings.Default.fromys and qjbl.fromClorox, and the clicked box
        /// becomes the only tagged box of the two.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            var pictureBox = (PictureBox)sender;
            pictureBox1.Tag = null;
            pictureBox2.Tag = null;
            if (pictureBox.Name == "pictureBox1")
            {
                Untils.Settings.Default.fromys = "1";
                qjbl.fromClorox = "1";
            }
            if (pictureBox.Name == "pictureBox2")
            {
                Untils.Settings.Default.fromys = "2";
                qjbl.fromClorox = "2";
            }
            pictureBox.Tag = "1";
            // Invalidating both boxes makes Paint run again, so the old marker disappears and the
            // new one appears.
            this.pictureBox1.Invalidate();
            this.pictureBox2.Invalidate();
        }


        /// <summary>
        /// Paint handler shared by all twelve picture boxes. The marker's top-left corner sits 28
        /// pixels in from the right and bottom edges: on a 100 by 60 box it is drawn at (72, 32).
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            var pictureBox = (PictureBox)sender;
            if (pictureBox.Tag != null && pictureBox.Tag.ToString() == "1")
            {
                e.Graphics.DrawImage(Properties.Resources.gg_x2, pictureBox.Width - 28, pictureBox.Height - 28);
            }
        }

        /// <summary>
        /// Click handler for pictureBox3 to pictureBox7. By box name it stores "1" to "5" in
        /// Settings.Default.ztys, then calls TranSlationUitils.EditlalFont.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            var pictureBox = (PictureBox)sender;
            pictureBox4.Tag = null;
            pictureBox3.Tag = null;
            pictureBox6.Tag = null;
            pictureBox5.Tag = null;
            pictureBox7.Tag = null;
            if (pictureBox.Name == "pictureBox3")
            {
                Untils.Settings.Default.ztys = "1";
            }
            if (pictureBox.Name == "pictureBox4")
            {
                Untils.Settings.Default.ztys = "2";
            }
            if (pictureBox.Name == "pictureBox5")
            {
                Untils.Settings.Default.ztys = "3";
            }
            if (pictureBox.Name == "pictureBox6")
            {
                Untils.Settings.Default.ztys = "4";
            }
            if (pictureBox.Name == "pictureBox7")
            {
                Untils.Settings.Default.ztys = "5";
            }
            pictureBox.Tag = "1";
            this.pictureBox4.Invalidate();
            this.pictureBox3.Invalidate();
            this.pictureBox6.Invalidate();
            this.pictureBox5.Invalidate();
            this.pictureBox7.Invalidate();
            TranSlationUitils.EditlalFont();
        }

        /// <summary>
        /// Same pattern for pictureBox8 to pictureBox12, storing "1" to "5" in
        /// Settings.Default.yiwen_ztys.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            var pictureBox = (PictureBox)sender;
            pictureBox12.Tag = null;
            pictureBox11.Tag = null;
            pictureBox10.Tag = null;
            pictureBox8.Tag = null;
            pictureBox9.Tag = null;
            if (pictureBox.Name == "pictureBox8")
            {
                Untils.Settings.Default.yiwen_ztys = "1";
            }
            if (pictureBox.Name == "pictureBox9")
            {
                Untils.Settings.Default.yiwen_ztys = "2";
            }
            if (pictureBox.Name == "pictureBox10")
            {
                Untils.Settings.Default.yiwen_ztys = "3";
            }
            if (pictureBox.Name == "pictureBox11")
            {
                Untils.Settings.Default.yiwen_ztys = "4";
            }
            if (pictureBox.Name == "pictureBox12")
            {
                Untils.Settings.Default.yiwen_ztys = "5";
            }
            pictureBox.Tag = "1";
            this.pictureBox12.Invalidate();
            this.pictureBox11.Invalidate();
            this.pictureBox10.Invalidate();
            this.pictureBox9.Invalidate();
            this.pictureBox8.Invalidate();
            TranSlationUitils.EditlalFont();
        }


        /// <summary>
        /// Shared by uiSymbolButton2, 3 and 4, which are told apart by their text. The text is
        /// compared with the Mu-translated "小", "中" and "大", giving "1", "3" or "4", so button
        /// texts and translations must stay in step. A text that matches none still marks the
        /// button selected without changing the setting.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            var uiSymbolButton = (UISymbolButton)sender;
            if (uiSymbolButton.Text == "小".Mu())
            {
                Untils.Settings.Default.ztdx = "1";
            }
            if (uiSymbolButton.Text == "中".Mu())
            {
                Untils.Settings.Default.ztdx = "3";
            }
            if (uiSymbolButton.Text == "大".Mu())
            {
                Untils.Settings.Default.ztdx = "4";
            }
            uiSymbolButton.Selected = true;
            TranSlationUitils.EditlalFont();
        }

        public void GetVoices()
        {
            int currentIndex = 0;
            // The stored name is held in a local before the lists are rebuilt, so nothing that
            // runs while items are selected below changes the name being matched.
            string audioDevive = qjbl.audiotype == qjbl.audiotypes ? SpeenchCommon.SelectCaptureIndex : SpeenchCommon.SelectLookBackIndex;
            uiComboBox1.Items.Clear();
            captureDevices.Clear();
            loopbackDevices.Clear();
            var deviceEnum = new MMDeviceEnumerator();

            // 麦克风设备
            var mmdevices = deviceEnum.EnumerateAudioEndPoints(DataFlow.Capture, DeviceState.Active).ToArray();
            for (var i = 0; i < mmdevices.Count(); i++)
            {
                captureDevices.Add(mmdevices.ToList()[i].FriendlyName);
            }

            if (captureDevices.Count > 0)
            {
                // selectaudiotypeid holds the last selected index as text (see
                // uiComboBox1_SelectedIndexChanged). It is put in front of the label only to be
                // cut off again by its own length. With "0" and an untranslated label:
                // "0默认设备(Mic)" becomes "默认设备(Mic)".
                var childid = Untils.Settings.Default.selectaudiotypeid + "默认设备(".Mu() + deviceEnum.GetDefaultAudioEndpoint(DataFlow.Capture, Role.Console)?.ToString() + ")";
                captureDevices.Insert(0, childid.Substring(Untils.Settings.Default.selectaudiotypeid.Length));
            }

            // 扬声器设备
            var loopbackDevice = deviceEnum.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active).ToArray();
            for (var i = 0; i < loopbackDevice.Count(); i++)
            {
                loopbackDevices.Add(loopbackDevice.ToList()[i].FriendlyName);
            }
            
            if (loopbackDevices.Count > 0)
            {
                var childids = Untils.Settings.Default.selectaudiotypeid + "默认设备(".Mu() + deviceEnum.GetDefaultAudioEndpoint(DataFlow.Render, Role.Console)?.ToString() + ")";
                // The render default entry drops its first seven characters, the length of
                // "default", when the stored text contains "default". Otherwise it drops as many
                // characters as the stored text is long, as the capture entry does.
                if (Untils.Settings.Default.selectaudiotypeid.Contains("default"))
                {
                    loopbackDevices.Insert(0, childids.Substring(7));
                }
                else
                {
                    loopbackDevices.Insert(0, childids.Substring(Untils.Settings.Default.selectaudiotypeid.Length));
                }
                
            }
            // The friendly names have already been copied into the string lists, so every
            // enumerated endpoint can be released here.
            foreach (var device in mmdevices.Concat(loopbackDevice)) device.Dispose();
            deviceEnum.Dispose();
            // Setting "2" shows capture endpoints; any other value shows render endpoints.
            if (Untils.Settings.Default.audiotype == "2")
            {
                for (int i = 0; i < captureDevices.Count; i++)
                {
                    uiComboBox1.Items.Add(captureDevices[i]);
                    uiComboBox1.SelectedItem = captureDevices[i];
                    // Each item is selected as it is added, and the last matching index is kept. A
                    // name saved from the default entry, such as "defaultMic", equals no item text
                    // such as "默认设备(Mic)", so currentIndex stays at 0 and the default entry is
                    // selected again.
                    if (uiComboBox1.SelectedItem.Equals(audioDevive))
                    {
                        currentIndex = i;
                    }
                }
            }
            else
            {

                for (int i = 0; i < loopbackDevices.Count; i++)
                {
                    uiComboBox1.Items.Add(loopbackDevices[i]);
                    uiComboBox1.SelectedItem = loopbackDevices[i];
                    if (uiComboBox1.SelectedItem.Equals(audioDevive))
                    {
                        currentIndex = i;
                    }
                }
            }
            if (currentIndex < 0 && uiComboBox1.Items.Count > 0)
            {
                currentIndex = 0;
            }
            // With no devices, Items.Count is 0, so index 0 passes this check. If setting index 0
            // on the empty box throws, the catch leaves the box with no selection.
            if (currentIndex >= uiComboBox1.Items.Count)
            {
                currentIndex = 0;
            }

            if (currentIndex >= 0)
            {
                try
                {
                    uiComboBox1.SelectedIndex = currentIndex;
                }
                catch (Exception)
                {
                    uiComboBox1.SelectedIndex = -1;
                }
            }
        }
        /// <summary>
        /// 设备选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is saved as text in selectaudiotypeid, which GetVoices reads later when it
            // builds the default entries.
            Untils.Settings.Default.selectaudiotypeid = uiComboBox1.SelectedIndex.ToString();
            if (Untils.Settings.Default.audiotype == "2")
            {
                string newValue;
                if (uiComboBox1.SelectedIndex != 0)
                {
                    newValue = uiComboBox1.SelectedItem.ToString();
                }
                else
                {
                    // Index 0 is the default entry. Its bracketed name, from the first '(' to the
                    // last ')', is stored with a "default" prefix: "默认设备(Mic (USB))" becomes
                    // "defaultMic (USB)".
                    newValue = "default" + System.Text.RegularExpressions.Regex.Match(uiComboBox1.SelectedItem.ToString(), @"\((.*)\)").Groups[1].Value;
                }
                SpeenchCommon.SelectCaptureIndex = newValue;
            }
            else
            {
                // The render branch follows the same rule and stores its result in
                // SpeenchCommon.SelectLookBackIndex.
                string newValue;
                if (uiComboBox1.SelectedIndex != 0)
                {
                    newValue = uiComboBox1.SelectedItem.ToString();
                }
                else
                {
                    newValue = "default" + System.Text.RegularExpressions.Regex.Match(uiComboBox1.SelectedItem.ToString(), @"\((.*)\)").Groups[1].Value;
                }
                SpeenchCommon.SelectLookBackIndex = newValue;
            }
        }

        /// <summary>
        /// Saves the audio type at once and rebuilds the device list for it. uiRadioButton2 does
        /// the same with "2".
        /// </summary>
        private void uiRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            Untils.Settings.Default.audiotype = "1";
            Untils.Settings.Default.Save();
            qjbl.audiotype = "1";
            GetVoices();
        }

        private void uiRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            Untils.Settings.Default.audiotype = "2";
            Untils.Settings.Default.Save();
            qjbl.audiotype = "2";
            GetVoices();
        }

        /// <summary>
        /// The three subtitle-type buttons share GroupIndex 2 and write "1", "2" or "3" to
        /// zimuType. Unlike the audio type handlers, no Save call follows.
        /// </summary>
        private void uiRadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            Untils.Settings.Default.zimuType = "1";
        }

        private void uiRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            Untils.Settings.Default.zimuType = "2";
        }

        private void uiRadioButton7_CheckedChanged(object sender, EventArgs e)
        {
            Untils.Settings.Default.zimuType = "3";
        }
        public void GetAzureVoiceRegionList()
        {
            try
            {
                Resultdata = SetupUntils.GetAzureVoiceRegionList();

                if (Resultdata != null && Resultdata.Count > 0)
                {
                    uiComboBox2.ValueMember = "regionCode";
                    uiComboBox2.DisplayMember = "regionExplain";
                    uiComboBox2.DataSource = Resultdata;
                    // With no stored region, the entry flagged defaultRegion 1 is selected and its
                    // code is copied into qjbl.regionCode. If no entry is flagged, FindIndex
                    // returns -1, and any exception that follows is logged by the catch below.
                    if (string.IsNullOrEmpty(qjbl.regionCode))
                    {
                        uiComboBox2.SelectedIndex = Resultdata.FindIndex(item => item.defaultRegion == 1);
                        qjbl.regionCode = ((GetAzureVoiceRegionListVo)uiComboBox2.SelectedItem).regionCode;
                    }
                    else
                    {
                        uiComboBox2.SelectedIndex = Resultdata.FindIndex(item => item.regionCode == qjbl.regionCode);
                    }
                    // The handler is reattached only after DataSource and SelectedIndex are set,
                    // so loading does not call updateRegionCode. On a null or empty list, or an
                    // exception, the handler stays detached until the next successful load.
                    uiComboBox2.SelectedIndexChanged += uiComboBox2_SelectedIndexChanged;
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("获取区域".Mu(), ex);
            }
            
        }
        public void GetRegionEx()
        {
            try
            {
                if (Resultdata != null && Resultdata.Count > 0)
                {
                    // The tooltip is the header line followed by each region's explanation and
                    // description on their own lines. With regions A (description a) and B
                    // (description b) it reads header, A, a, B, b, and TrimEnd removes the
                    // trailing newlines.
                    var data = "建议选择离自己最近的国家或者地区，可以改善您的翻译体验，如不选择默认东亚".Mu() + "\n";
                    foreach (var item in Resultdata)
                    {
                        data += item.regionExplain + "\n" + item.description + "\n";
                    }
                    uiToolTip1.SetToolTip(uiSymbolLabel2, data.TrimEnd('\n'));
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("获取区域描述".Mu(), ex);
            }
            
        }
        public void GetAzureVioceRLoad()
        {
            // Detaching first also removes the subscription made in InitializeComponent, so after
            // a successful load exactly one subscription remains.
            this.uiComboBox2.SelectedIndexChanged -= uiComboBox2_SelectedIndexChanged;
            GetAzureVoiceRegionList();
            GetRegionEx();
        }
        private void uiComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the newly selected region code through SetupUntils.updateRegionCode. A false
            // result only shows a message, and the combo keeps the new selection.
            bool updateRegionCodeFlag = SetupUntils.updateRegionCode(((GetAzureVoiceRegionListVo)uiComboBox2.SelectedItem).regionCode);
            if (!updateRegionCodeFlag)
            {
                UIMessageBox.Show("区域切换失败！".Mu(), true, false);
            }

        }

        private void Setup114K_Shown(object sender, EventArgs e)
        {
            Qidong();
        }
        /// <summary>
        /// Static, so every instance shares it. Once a poll sees qjbl.dl equal to 1 the flag
        /// becomes false, and any loop started later by Qidong ends at its first check.
        /// </summary>
        static bool isLoginStatus = true;
        public void Qidong()
        {
            try
            {
                CancellationTokenSource cts = new CancellationTokenSource();
                CancellationToken token = cts.Token;
                // The task is not awaited, so the catch below sees only errors raised while
                // starting the task, not errors inside the loop.
                Task task = Task.Run(() =>
                  {

                      while (isLoginStatus)
                      {

                          token.ThrowIfCancellationRequested();
                          // Polls every 100 ms. After Cancel, the flag is already false, so the
                          // loop ends at the next while test before ThrowIfCancellationRequested
                          // runs again.
                          if (qjbl.dl == 1)
                          {
                              cts.Cancel();
                              isLoginStatus = false;
                          }
                          Thread.Sleep(100);
                      }

                  });
            }
            catch (Exception ex)
            {
                Untils.Log4net.WriteLog("Qidong()", ex);
            }



        }

        /// <summary>
        /// Disposes the designer container, which owns uiToolTip1. Child controls are disposed by
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. pictureBox1 and pictureBox2 use pictureBox1_Click,
        /// pictureBox3 to pictureBox7 use pictureBox3_Click, and pictureBox8 to pictureBox12 use
        /// pictureBox8_Click, while all twelve share pictureBox1_Paint. uiSymbolButton2, 3 and 4
        /// share uiSymbolButton2_Click. Radio buttons 1 and 2 form group 1, and buttons 3, 4 and 7
        /// form group 2. uiComboBox2's handler is attached here and later detached by
        /// GetAzureVioceRLoad. Initialize, Load and Shown are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setup114K));
            this.uiSymbolLabel2 = new Sunny.UI.UISymbolLabel();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.uiLine3 = new Sunny.UI.UILine();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.uiToolTip1 = new Sunny.UI.UIToolTip(this.components);
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLine5 = new Sunny.UI.UILine();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiSymbolButton3 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton4 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiLine4 = new Sunny.UI.UILine();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiRadioButton7 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton3 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton4 = new Sunny.UI.UIRadioButton();
            this.uiLine2 = new Sunny.UI.UILine();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiSymbolLabel1 = new Sunny.UI.UISymbolLabel();
            this.uiRadioButton2 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton1 = new Sunny.UI.UIRadioButton();
            this.uiLine1 = new Sunny.UI.UILine();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLine6 = new Sunny.UI.UILine();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.LanguageCBo3 = new Sunny.UI.UIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // uiSymbolLabel2
            // 
            this.uiSymbolLabel2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiSymbolLabel2, "uiSymbolLabel2");
            this.uiSymbolLabel2.Name = "uiSymbolLabel2";
            this.uiSymbolLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolLabel2.StyleCustomMode = true;
            this.uiSymbolLabel2.Symbol = 62108;
            this.uiSymbolLabel2.SymbolColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiSymbolLabel2.SymbolSize = 48;
            // 
            // uiComboBox2
            // 
            resources.ApplyResources(this.uiComboBox2, "uiComboBox2");
            this.uiComboBox2.DataSource = null;
            this.uiComboBox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox2.FillColor = System.Drawing.Color.White;
            this.uiComboBox2.ItemHeight = 40;
            this.uiComboBox2.Items.AddRange(new object[] {
            resources.GetString("uiComboBox2.Items")});
            this.uiComboBox2.Name = "uiComboBox2";
            this.uiComboBox2.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.uiComboBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox2.StyleCustomMode = true;
            this.uiComboBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox2.Watermark = "";
            this.uiComboBox2.SelectedIndexChanged += new System.EventHandler(this.uiComboBox2_SelectedIndexChanged);
            // 
            // uiLine3
            // 
            this.uiLine3.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine3, "uiLine3");
            this.uiLine3.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine3.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine3.Name = "uiLine3";
            this.uiLine3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine3.StyleCustomMode = true;
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.StyleCustomMode = true;
            // 
            // uiComboBox1
            // 
            resources.ApplyResources(this.uiComboBox1, "uiComboBox1");
            this.uiComboBox1.DataSource = null;
            this.uiComboBox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox1.FillColor = System.Drawing.Color.White;
            this.uiComboBox1.ItemHeight = 50;
            this.uiComboBox1.Name = "uiComboBox1";
            this.uiComboBox1.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.uiComboBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiComboBox1.StyleCustomMode = true;
            this.uiComboBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox1.Watermark = "";
            this.uiComboBox1.SelectedIndexChanged += new System.EventHandler(this.uiComboBox1_SelectedIndexChanged);
            // 
            // uiToolTip1
            // 
            this.uiToolTip1.AutoPopDelay = 20000;
            this.uiToolTip1.AutoSize = false;
            this.uiToolTip1.BackColor = System.Drawing.Color.White;
            this.uiToolTip1.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.uiToolTip1.ForeColor = System.Drawing.Color.DimGray;
            this.uiToolTip1.InitialDelay = 500;
            this.uiToolTip1.IsBalloon = true;
            this.uiToolTip1.OwnerDraw = true;
            this.uiToolTip1.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.uiToolTip1.ReshowDelay = 100;
            this.uiToolTip1.Size = new System.Drawing.Size(100, 100);
            // 
            // uiLabel7
            // 
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.StyleCustomMode = true;
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.StyleCustomMode = true;
            // 
            // uiLine5
            // 
            this.uiLine5.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine5, "uiLine5");
            this.uiLine5.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine5.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine5.Name = "uiLine5";
            this.uiLine5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine5.StyleCustomMode = true;
            // 
            // uiLabel5
            // 
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.StyleCustomMode = true;
            // 
            // uiSymbolButton3
            // 
            this.uiSymbolButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiSymbolButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton3.FillColor = System.Drawing.Color.White;
            this.uiSymbolButton3.FillHoverColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton3.FillPressColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton3.FillSelectedColor = System.Drawing.Color.FromArgb(214, 235, 255);
            resources.ApplyResources(this.uiSymbolButton3, "uiSymbolButton3");
            this.uiSymbolButton3.ForeColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.ForeHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.ForePressColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.ForeSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton3.ImageInterval = 6;
            this.uiSymbolButton3.Name = "uiSymbolButton3";
            this.uiSymbolButton3.RectColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton3.RectHoverColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton3.RectPressColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton3.RectSelectedColor = System.Drawing.Color.FromArgb(214, 221, 228);
            this.uiSymbolButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton3.StyleCustomMode = true;
            this.uiSymbolButton3.Symbol = 0;
            this.uiSymbolButton3.SymbolColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.SymbolHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.SymbolOffset = new System.Drawing.Point(0, 2);
            this.uiSymbolButton3.SymbolPressColor = System.Drawing.Color.Black;
            this.uiSymbolButton3.SymbolSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton3.SymbolSize = 26;
            this.uiSymbolButton3.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton3.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton4
            // 
            this.uiSymbolButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiSymbolButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton4.FillColor = System.Drawing.Color.White;
            this.uiSymbolButton4.FillHoverColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton4.FillPressColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton4.FillSelectedColor = System.Drawing.Color.FromArgb(214, 235, 255);
            resources.ApplyResources(this.uiSymbolButton4, "uiSymbolButton4");
            this.uiSymbolButton4.ForeColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.ForeHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.ForePressColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.ForeSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton4.ImageInterval = 3;
            this.uiSymbolButton4.Name = "uiSymbolButton4";
            this.uiSymbolButton4.RectColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton4.RectHoverColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton4.RectPressColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton4.RectSelectedColor = System.Drawing.Color.FromArgb(214, 221, 228);
            this.uiSymbolButton4.Selected = true;
            this.uiSymbolButton4.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton4.StyleCustomMode = true;
            this.uiSymbolButton4.Symbol = 0;
            this.uiSymbolButton4.SymbolColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.SymbolHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.SymbolOffset = new System.Drawing.Point(0, 2);
            this.uiSymbolButton4.SymbolPressColor = System.Drawing.Color.Black;
            this.uiSymbolButton4.SymbolSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton4.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton4.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton2.FillColor = System.Drawing.Color.White;
            this.uiSymbolButton2.FillHoverColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton2.FillPressColor = System.Drawing.Color.FromArgb(214, 235, 255);
            this.uiSymbolButton2.FillSelectedColor = System.Drawing.Color.FromArgb(214, 235, 255);
            resources.ApplyResources(this.uiSymbolButton2, "uiSymbolButton2");
            this.uiSymbolButton2.ForeColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.ForeHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.ForePressColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.ForeSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton2.ImageInterval = 6;
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.RectColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton2.RectHoverColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton2.RectPressColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.uiSymbolButton2.RectSelectedColor = System.Drawing.Color.FromArgb(214, 221, 228);
            this.uiSymbolButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton2.StyleCustomMode = true;
            this.uiSymbolButton2.Symbol = 0;
            this.uiSymbolButton2.SymbolColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.SymbolHoverColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.SymbolOffset = new System.Drawing.Point(0, 2);
            this.uiSymbolButton2.SymbolPressColor = System.Drawing.Color.Black;
            this.uiSymbolButton2.SymbolSelectedColor = System.Drawing.Color.FromArgb(27, 143, 255);
            this.uiSymbolButton2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiLine4
            // 
            this.uiLine4.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine4, "uiLine4");
            this.uiLine4.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine4.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine4.Name = "uiLine4";
            this.uiLine4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine4.StyleCustomMode = true;
            // 
            // uiLabel4
            // 
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.StyleCustomMode = true;
            // 
            // uiRadioButton7
            // 
            this.uiRadioButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton7, "uiRadioButton7");
            this.uiRadioButton7.GroupIndex = 2;
            this.uiRadioButton7.ImageSize = 32;
            this.uiRadioButton7.Name = "uiRadioButton7";
            this.uiRadioButton7.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButton7.CheckedChanged += new System.EventHandler(this.uiRadioButton7_CheckedChanged);
            // 
            // uiRadioButton3
            // 
            this.uiRadioButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton3, "uiRadioButton3");
            this.uiRadioButton3.GroupIndex = 2;
            this.uiRadioButton3.ImageSize = 32;
            this.uiRadioButton3.Name = "uiRadioButton3";
            this.uiRadioButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButton3.CheckedChanged += new System.EventHandler(this.uiRadioButton3_CheckedChanged);
            // 
            // uiRadioButton4
            // 
            this.uiRadioButton4.Checked = true;
            this.uiRadioButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton4, "uiRadioButton4");
            this.uiRadioButton4.GroupIndex = 2;
            this.uiRadioButton4.ImageSize = 32;
            this.uiRadioButton4.Name = "uiRadioButton4";
            this.uiRadioButton4.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButton4.CheckedChanged += new System.EventHandler(this.uiRadioButton4_CheckedChanged);
            // 
            // uiLine2
            // 
            this.uiLine2.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine2, "uiLine2");
            this.uiLine2.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine2.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            // 
            // uiSymbolLabel1
            // 
            this.uiSymbolLabel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiSymbolLabel1, "uiSymbolLabel1");
            this.uiSymbolLabel1.Name = "uiSymbolLabel1";
            this.uiSymbolLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolLabel1.StyleCustomMode = true;
            this.uiSymbolLabel1.Symbol = 62108;
            this.uiSymbolLabel1.SymbolColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiSymbolLabel1.SymbolSize = 48;
            // 
            // uiRadioButton2
            // 
            this.uiRadioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton2, "uiRadioButton2");
            this.uiRadioButton2.GroupIndex = 1;
            this.uiRadioButton2.ImageSize = 32;
            this.uiRadioButton2.Name = "uiRadioButton2";
            this.uiRadioButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButton2.CheckedChanged += new System.EventHandler(this.uiRadioButton2_CheckedChanged);
            // 
            // uiRadioButton1
            // 
            this.uiRadioButton1.Checked = true;
            this.uiRadioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.uiRadioButton1, "uiRadioButton1");
            this.uiRadioButton1.GroupIndex = 1;
            this.uiRadioButton1.ImageSize = 32;
            this.uiRadioButton1.Name = "uiRadioButton1";
            this.uiRadioButton1.StyleCustomMode = true;
            this.uiRadioButton1.CheckedChanged += new System.EventHandler(this.uiRadioButton1_CheckedChanged);
            // 
            // uiLine1
            // 
            this.uiLine1.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine1, "uiLine1");
            this.uiLine1.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine1.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.StyleCustomMode = true;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = global::cylanex.Properties.Resources.蓝色_2x2;
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox12.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::cylanex.Properties.Resources.青色_2x2;
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox11.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Image = global::cylanex.Properties.Resources.红色_2x2;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox10.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::cylanex.Properties.Resources.绿色_2x2;
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox9.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::cylanex.Properties.Resources.白色_拷贝_2_2x1;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Tag = "";
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            this.pictureBox8.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::cylanex.Properties.Resources.蓝色_2x2;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox7.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::cylanex.Properties.Resources.青色_2x2;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox6.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::cylanex.Properties.Resources.绿色_2x2;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::cylanex.Properties.Resources.白色_拷贝_2_2x1;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "";
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::cylanex.Properties.Resources.白色_拷贝_2_2x1;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::cylanex.Properties.Resources.黑色_2x2;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "";
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::cylanex.Properties.Resources.红色_2x2;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox5.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // uiPanel1
            // 
            this.uiPanel1.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectColor = System.Drawing.Color.White;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLine6
            // 
            this.uiLine6.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLine6, "uiLine6");
            this.uiLine6.LineColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.uiLine6.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine6.Name = "uiLine6";
            this.uiLine6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine6.StyleCustomMode = true;
            // 
            // uiLabel8
            // 
            resources.ApplyResources(this.uiLabel8, "uiLabel8");
            this.uiLabel8.BackColor = System.Drawing.Color.Transparent;
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel8.StyleCustomMode = true;
            // 
            // LanguageCBo3
            // 
            resources.ApplyResources(this.LanguageCBo3, "LanguageCBo3");
            this.LanguageCBo3.DataSource = null;
            this.LanguageCBo3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.LanguageCBo3.FillColor = System.Drawing.Color.White;
            this.LanguageCBo3.ItemHeight = 40;
            this.LanguageCBo3.Name = "LanguageCBo3";
            this.LanguageCBo3.RectColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.LanguageCBo3.Style = Sunny.UI.UIStyle.Custom;
            this.LanguageCBo3.StyleCustomMode = true;
            this.LanguageCBo3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LanguageCBo3.Watermark = "";
            // 
            // Setup114K
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.LanguageCBo3);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.uiLine6);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiSymbolLabel2);
            this.Controls.Add(this.uiComboBox2);
            this.Controls.Add(this.uiLine3);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiComboBox1);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.uiLabel7);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.uiLine5);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiSymbolButton3);
            this.Controls.Add(this.uiSymbolButton4);
            this.Controls.Add(this.uiSymbolButton2);
            this.Controls.Add(this.uiLine4);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiRadioButton7);
            this.Controls.Add(this.uiRadioButton3);
            this.Controls.Add(this.uiRadioButton4);
            this.Controls.Add(this.uiLine2);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiSymbolLabel1);
            this.Controls.Add(this.uiRadioButton2);
            this.Controls.Add(this.uiRadioButton1);
            this.Controls.Add(this.uiLine1);
            this.Controls.Add(this.uiLabel1);
            this.ExtendSymbolSize = 48;
            this.Name = "Setup114K";
            this.PageIndex = 11;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.Initialize += new System.EventHandler(this.Setup114K_Initialize);
            this.Load += new System.EventHandler(this.Setup114K_Load);
            this.Shown += new System.EventHandler(this.Setup114K_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
