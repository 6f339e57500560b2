/*
 * Settings form that loads stored preferences into its controls when it opens and writes each
 * change back. FStting4K_Load fills the device list, copies Settings.Default values into the
 * static qjbl fields, and then mirrors them onto the radio buttons, the size buttons and the Tag
 * of the color picture boxes; it locks some choices while a session button in another window shows
 * the stop text. A color box counts as selected when its Tag is "1", and the shared Paint handler
 * draws the mark; each click handler clears its group's tags, marks the sender, stores the setting
 * and repaints. Device names come from NAudio endpoints and the chosen entry is stored through
 * SpeenchCommon, while the region list comes from SetupUntils with its change handler detached
 * during binding.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MultiLangDll;
using NAudio.CoreAudioApi;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Properties;
using cylanex.Service;
using cylanex.Untils;
using static cylanex.EnumHelper.SpeenchCommon;
using Settings = cylanex.Untils.Settings;

namespace cylanex
{
    public partial class FStting4K : UIForm
    {
        /// <summary>
        /// Region list from the last GetAzureVoiceRegionList call. GetRegionEx builds the tooltip
        /// from it and does nothing while it is null or empty.
        /// </summary>
        List<GetAzureVoiceRegionListVo> Resultdata;
        /// <summary>
        /// Names of active capture and render endpoints. Every GetVoices call rebuilds them and
        /// puts a default-device entry at index 0 when a list is not empty.
        /// </summary>
        private List<string> captureDevices = new List<string>();
        private List<string> loopbackDevices = new List<string>();
        public FStting4K()
        {
            InitializeComponent();
        }

        private void FStting4K_Load(object sender, EventArgs e)
        {
            // GetVoices runs before the qjbl fields are copied from Settings below. Its saved-name
            // lookup therefore uses qjbl.audiotype as it is when the form opens, while the list it
            // shows follows Settings.Default.audiotype.
            GetVoices();
            qjbl.audiotype = Settings.Default.audiotype;
            qjbl.fydx = Settings.Default.ztdx;
            qjbl.fyys = Settings.Default.ztys;
            qjbl.yiwen_fyys = Settings.Default.yiwen_ztys;
            qjbl.fromClorox = Settings.Default.fromys;
            qjbl.modelType = Convert.ToInt32(Settings.Default.modelType);
            uiToolTip1.SetToolTip(uiSymbolLabel1, ("选择电脑声音可以录制系统扬声器声音或者外接设备声音").Mu() + "\n" + ("进行实时转写翻译，选择麦克风声音可以录制系统麦克风").Mu() + "\n" + ("声音或者外接设备声音录入进行实时翻译。").Mu());
            // GetScreedSize.GetSize() picks which window instance to check, JDFY144K or JDFY14. If
            // any of the three windows' uiButton1 shows the localized "停止" text, the audio source
            // radios and both combo boxes are disabled.
            if (GJFY124K.gjfy12.uiButton1.Text == "停止".Mu()|| PTFY13.pTFY13.uiButton1.Text == "停止".Mu()|| (GetScreedSize.GetSize() ? JDFY144K.jDFY14.uiButton1 : JDFY14.jDFY14.uiButton1).Text == "停止".Mu())
            {
                uiRadioButton1.Enabled = false;
                uiRadioButton2.Enabled = false;
                uiComboBox1.Enabled = false;
                uiComboBox2.Enabled = false;
            }
            // With modelType "5" the subtitle-type radios are locked with uiRadioButton3 checked.
            // The source choices are also locked while YYSB15's button shows the stop text, but
            // uiComboBox2 stays enabled in this branch.
            if (Settings.Default.modelType == "5")
            {
                uiRadioButton3.Enabled = false;
                uiRadioButton4.Enabled = false;
                uiRadioButton7.Enabled = false;
                uiRadioButton3.Checked = true;
                if (YYSB15.yYSB15.uiButton1.Text =="停止".Mu())
                {
                    uiRadioButton1.Enabled = false;
                    uiRadioButton2.Enabled = false;
                    uiComboBox1.Enabled = false;
                }

            }
            // Any audiotype other than "1" checks uiRadioButton2. Setting Checked can raise
            // CheckedChanged, whose handlers save audiotype and rebuild the device list.
            if (qjbl.audiotype == "1")
            {
                uiRadioButton1.Checked = true;
            }
            else
            {
                uiRadioButton2.Checked = true;
            }
            if (Settings.Default.zimuType == "1")
            {
                uiRadioButton4.Checked = true;
            }
            if (Settings.Default.zimuType == "2")
            {
                uiRadioButton3.Checked = true;
            }
            if (Settings.Default.zimuType == "3")
            {
                uiRadioButton7.Checked = true;
            }
            // The size codes map unevenly: "1" selects uiSymbolButton2, "3" selects
            // uiSymbolButton4 and "4" selects uiSymbolButton3, the same mapping
            // uiSymbolButton2_Click writes back. Any other value leaves uiSymbolButton4, which
            // InitializeComponent selects, as it is.
            if (qjbl.fydx == "1")
            {
                uiSymbolButton2.Selected = true;
            }
            if (qjbl.fydx == "3")
            {
                uiSymbolButton4.Selected = true;
            }
            if (qjbl.fydx == "4")
            {
                uiSymbolButton3.Selected = true;
            }
            // Any fromClorox other than "1", empty included, marks pictureBox2.
            if (qjbl.fromClorox == "1")
            {
                pictureBox1.Tag = "1";
            }
            else
            {
                pictureBox2.Tag = "1";
            }
            // Codes "1" to "5" mark pictureBox3 to pictureBox7 in order. An unmatched code marks
            // none of them.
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
            // The translated-text color uses the same scheme: "1" to "5" mark pictureBox8 to
            // pictureBox12.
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

            GetAzureVioceRLoad();
            // For the "en" language the info icon beside the device list is moved to a fixed
            // point.
            if (QtLang.SysReadLang() == "en")
            {
                uiSymbolLabel1.Location = new Point(265, 102);
            }
        }



        /// <summary>
        /// Handles clicks on pictureBox1 and pictureBox2. Both tags are cleared before the sender
        /// is marked, so only the clicked box carries the mark.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            pictureBox1.Tag = null;
            pictureBox2.Tag = null;
            if (pictureBox.Name == "pictureBox1")
            {
                Settings.Default.fromys = "1";
                qjbl.fromClorox = "1";
                // GetScreedSize.GetSize() decides whether FMain4k or FMain receives GjfyTouMing,
                // which is called after qjbl.fromClorox holds the new value.
                if (GetScreedSize.GetSize()) FMain4k.fMain.GjfyTouMing(); else FMain.fMain.GjfyTouMing();
            }
            if (pictureBox.Name == "pictureBox2")
            {
                Settings.Default.fromys = "2";
                qjbl.fromClorox = "2";
                if (GetScreedSize.GetSize()) FMain4k.fMain.GjfyTouMing(); else FMain.fMain.GjfyTouMing();
            }
            pictureBox.Tag = "1";
            // Invalidate makes both boxes repaint, so pictureBox1_Paint drops the old mark and
            // draws the new one.
            pictureBox1.Invalidate();
            pictureBox2.Invalidate();

        }

        /// <summary>
        /// Paint handler for all twelve color boxes. When Tag is "1" it draws Resources.gg_x2 with
        /// its top-left corner 28 pixels in from the right and bottom edges; for a 100×60 box the
        /// image starts at (72, 32).
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;

            if (pictureBox.Tag != null && pictureBox.Tag.ToString() == "1")
            {
                e.Graphics.DrawImage(Resources.gg_x2 ,pictureBox.Width - 28, pictureBox.Height - 28);
            }
        }

        /// <summary>
        /// Handles pictureBox3 to pictureBox7. It clears all five tags, writes
        /// Settings.Default.ztys "1" to "5" from the sender's Name, marks the sender and repaints
        /// the group. Only the setting is written here, not qjbl.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {

            PictureBox pictureBox = (PictureBox)sender;
            pictureBox4.Tag = null;
            pictureBox3.Tag = null;
            pictureBox6.Tag = null;
            pictureBox5.Tag = null;
            pictureBox7.Tag = null;
            if (pictureBox.Name == "pictureBox3")
            {
                Settings.Default.ztys = "1";
            }
            if (pictureBox.Name == "pictureBox4")
            {
                Settings.Default.ztys = "2";
            }
            if (pictureBox.Name == "pictureBox5")
            {
                Settings.Default.ztys = "3";
            }
            if (pictureBox.Name == "pictureBox6")
            {
                Settings.Default.ztys = "4";
            }
            if (pictureBox.Name == "pictureBox7")
            {
                Settings.Default.ztys = "5";
            }
            pictureBox.Tag = "1";
            pictureBox4.Invalidate();
            pictureBox3.Invalidate();
            pictureBox6.Invalidate();
            pictureBox5.Invalidate();
            pictureBox7.Invalidate();
            // TranSlationUitils.EditlalFont runs after the setting is written. pictureBox8_Click
            // and uiSymbolButton2_Click end with the same call.
            TranSlationUitils.EditlalFont();

        }

        /// <summary>
        /// Follows the same pattern for pictureBox8 to pictureBox12, writing
        /// Settings.Default.yiwen_ztys "1" to "5".
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            pictureBox12.Tag = null;
            pictureBox11.Tag = null;
            pictureBox10.Tag = null;
            pictureBox8.Tag = null;
            pictureBox9.Tag = null;
            if (pictureBox.Name == "pictureBox8")
            {
                Settings.Default.yiwen_ztys = "1";
            }
            if (pictureBox.Name == "pictureBox9")
            {
                Settings.Default.yiwen_ztys = "2";
            }
            if (pictureBox.Name == "pictureBox10")
            {
                Settings.Default.yiwen_ztys = "3";
            }
            if (pictureBox.Name == "pictureBox11")
            {
                Settings.Default.yiwen_ztys = "4";
            }
            if (pictureBox.Name == "pictureBox12")
            {
                Settings.Default.yiwen_ztys = "5";
            }
            pictureBox.Tag = "1";
            pictureBox12.Invalidate();
            pictureBox11.Invalidate();
            pictureBox10.Invalidate();
            pictureBox9.Invalidate();
            pictureBox8.Invalidate();
            TranSlationUitils.EditlalFont();
        }

        /// <summary>
        /// Shared by the three size buttons. It identifies the button by comparing its Text with
        /// the localized "小", "中" and "大" labels, giving ztdx "1", "3" or "4". A text that matches
        /// none leaves ztdx unchanged, but the button is still marked Selected.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            UISymbolButton btn = (UISymbolButton)sender;
            if (btn.Text == "小".Mu())
            {
                Settings.Default.ztdx = "1";

            }
            if (btn.Text =="中".Mu())
            {
                Settings.Default.ztdx = "3";

            }
            if (btn.Text == "大".Mu())
            {
                Settings.Default.ztdx = "4";

            }
            btn.Selected = true;
            TranSlationUitils.EditlalFont();
        }
        public void GetVoices()
        {
            int selct = 0;
            // The saved choice is read once, here, because selecting items below can raise
            // SelectedIndexChanged, whose handler overwrites SelectCaptureIndex or
            // SelectLookBackIndex.
            string selname = qjbl.audiotype == qjbl.audiotypes ? SpeenchCommon.SelectCaptureIndex : SpeenchCommon.SelectLookBackIndex;
            uiComboBox1.Items.Clear();
            captureDevices.Clear();
            loopbackDevices.Clear();
            // Capture endpoints fill one list and render endpoints the other. Both are collected
            // every time, whichever one is shown.
            var enumerator = new MMDeviceEnumerator();
            var captureEndPoints = enumerator.EnumerateAudioEndPoints(DataFlow.Capture, DeviceState.Active).ToArray();
            for (int i = 0; i < captureEndPoints.Count(); i++)
            {
                captureDevices.Add(captureEndPoints.ToList()[i].FriendlyName);
            }
            if (captureDevices.Count > 0)
            {
                // Because of ?., a null default endpoint leaves the brackets empty.
                string defaultAudioEndpoint = Settings.Default.selectaudiotypeid + "默认设备(".Mu() + enumerator.GetDefaultAudioEndpoint(DataFlow.Capture, Role.Console)?.ToString() + ")";
                // The text starts with Settings.Default.selectaudiotypeid, which Substring removes
                // by its length, e.g. "0默认设备(X)" becomes "默认设备(X)".
                captureDevices.Insert(0, defaultAudioEndpoint.Substring(Settings.Default.selectaudiotypeid.Length));
            }

            var loopbackEndPoints = enumerator.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active).ToArray();
            for (int i = 0; i < loopbackEndPoints.Count(); i++)
            {
                loopbackDevices.Add(loopbackEndPoints.ToList()[i].FriendlyName);
            }
            if (loopbackDevices.Count > 0)
            {
                string defaultAudioEndpoint1 = Settings.Default.selectaudiotypeid + "默认设备(".Mu() + enumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Console)?.ToString() + ")";
                // "default" is seven characters, so Substring(7) strips that prefix when the
                // stored id carries it. Otherwise the id is dropped by its length as for capture
                // devices.
                if (Settings.Default.selectaudiotypeid.Contains("default"))
                {
                    loopbackDevices.Insert(0, defaultAudioEndpoint1.Substring(7));
                }
                else
                {
                    loopbackDevices.Insert(0, defaultAudioEndpoint1.Substring(Settings.Default.selectaudiotypeid.Length));
                }
            }
            // The endpoints and the enumerator are disposed once their names are copied, so the
            // lists hold only strings.
            foreach (var device in captureEndPoints.Concat(loopbackEndPoints)) device.Dispose();
            enumerator.Dispose();
            // audiotype "2" (uiRadioButton2) shows capture devices; "1" or any other value shows
            // render devices.
            if (Settings.Default.audiotype == "2")
            {
                for (int v = 0; v < captureDevices.Count; v++)
                {
                  
                    uiComboBox1.Items.Add(captureDevices[v]);
                    // Each item is selected as it is added so SelectedItem can be compared with
                    // selname. A saved default entry is stored as "default" plus the device name
                    // and never equals the "默认设备(...)" text. In that case selct stays 0 and the
                    // default entry is chosen, as happens whenever nothing matches.
                    uiComboBox1.SelectedItem = captureDevices[v];
                    if (uiComboBox1.SelectedItem.Equals(selname))
                    {
                        selct = v;
                    }
                }
            }
            else
            {
                for (int v = 0; v < loopbackDevices.Count; v++)
                {

                    uiComboBox1.Items.Add(loopbackDevices[v]);
                    uiComboBox1.SelectedItem = loopbackDevices[v];
                    if (uiComboBox1.SelectedItem.Equals(selname))
                    {
                        selct = v;
                    }
                }
            }
            // Example: with no devices Items.Count is 0 and selct stays 0, so the assignment below
            // is tried on an empty list.
            if (selct < 0 && uiComboBox1.Items.Count > 0)
            {
                selct = 0;
            }
            if (selct >= uiComboBox1.Items.Count)
            {
                selct = 0;
            }
            if (selct < 0)
            {
                return;
            }
            try
            {
                // If the assignment throws, as it can on an empty list, the catch sets index -1 to
                // clear the selection.
                uiComboBox1.SelectedIndex = selct;
            }
            catch (Exception)
            {
                uiComboBox1.SelectedIndex = -1;
            }

        }
        #region 声音设置

        /// <summary>
        /// Fires on user changes and on the programmatic selections in GetVoices. The index is
        /// stored as text, e.g. "2", and GetVoices later prefixes and strips that text when
        /// building the default entry.
        /// </summary>
        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.selectaudiotypeid = uiComboBox1.SelectedIndex.ToString();
            if (Settings.Default.audiotype == "2")
            {
                string seltxt;
                if (uiComboBox1.SelectedIndex != 0)
                {
                    seltxt = uiComboBox1.SelectedItem.ToString();
                }
                else
                {
                    // Index 0 is the default-device entry built in GetVoices. It is stored as
                    // "default" plus the text between the first '(' and the last ')'. Example:
                    // "默认设备(Speakers)" becomes "defaultSpeakers", "默认设备(Mic (USB))" becomes
                    // "defaultMic (USB)".
                    seltxt = "default" + System.Text.RegularExpressions.Regex.Match(uiComboBox1.SelectedItem.ToString(), @"\((.*)\)").Groups[1].Value;
                }
                SpeenchCommon.SelectCaptureIndex = seltxt;
            }
            else
            {
                string seltxt;
                if (uiComboBox1.SelectedIndex != 0)
                {
                    seltxt = uiComboBox1.SelectedItem.ToString();
                }
                else
                {
                    // Follows the same rule as the capture branch, but for the render list, and
                    // stores the result in SelectLookBackIndex.
                    seltxt = "default" + System.Text.RegularExpressions.Regex.Match(uiComboBox1.SelectedItem.ToString(), @"\((.*)\)").Groups[1].Value;
                }
                SpeenchCommon.SelectLookBackIndex = seltxt;
            }
        }

        /// <summary>
        /// Saves audiotype at once and rebuilds the list for render devices. uiRadioButton2 does
        /// the same for capture devices with "2".
        /// </summary>
        private void uiRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.audiotype = "1";
            Settings.Default.Save();
            qjbl.audiotype = "1";
            GetVoices();
        }

        private void uiRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.audiotype = "2";
            Settings.Default.Save();
            qjbl.audiotype = "2";
            GetVoices();
        }
        #endregion
        #region 字幕类型
        /// <summary>
        /// uiRadioButton4, 3 and 7 set subtitle type codes "1", "2" and "3". Unlike the
        /// audio-source handlers, these do not call Save.
        /// </summary>
        private void uiRadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.zimuType = "1";
        }

        private void uiRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.zimuType = "2";

        }

        private void uiRadioButton7_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.zimuType = "3";

        }
        #endregion

        #region 区域设置
        /// <summary>
        /// 获取区域
        /// </summary>
        private void GetAzureVoiceRegionList()
        {
            try
            {
                // Binds the list with regionCode as value and regionExplain as display text. With
                // no stored qjbl.regionCode the entry whose defaultRegion is 1 is selected and its
                // code stored; otherwise the entry matching the stored code is selected. FindIndex
                // returns -1 when nothing matches; in the first branch the read of SelectedItem
                // can then fail, and the catch logs and returns.
                Resultdata = SetupUntils.GetAzureVoiceRegionList();
                if (Resultdata != null)
                {
                    uiComboBox2.ValueMember = "regionCode";
                    uiComboBox2.DisplayMember = "regionExplain";
                    uiComboBox2.DataSource = Resultdata;


                    //从本地取值，如果有取本地值，

                    if (string.IsNullOrEmpty(qjbl.regionCode))
                    {
                        uiComboBox2.SelectedIndex = Resultdata.FindIndex(item => item.defaultRegion == 1);
                        qjbl.regionCode = ((GetAzureVoiceRegionListVo)uiComboBox2.SelectedItem).regionCode;

                    }
                    else
                    {
                        uiComboBox2.SelectedIndex = Resultdata.FindIndex(item => item.regionCode == qjbl.regionCode);
                    }
                    // The handler is reattached only after the selection is set, so binding and
                    // the initial selection do not call updateRegionCode. If the list is null or
                    // an exception comes first, the handler stays detached.
                    uiComboBox2.SelectedIndexChanged += uiComboBox2_SelectedIndexChanged;
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("获取区域".Mu(), ex);
                return;
            }
        }

        /// <summary>
        /// 获取区域描述
        /// </summary>
        public void GetRegionEx()
        {
            try
            {
                // Example: regions A and B give the header, "A", A's description, "B" and B's
                // description, one per line. TrimEnd removes every trailing newline, so an empty
                // last description leaves no blank line.
                if (Resultdata != null && Resultdata.Count > 0)
                {
                    string toolttext = "建议选择离自己最近的国家或者地区，可以改善您的翻译体验，如不选择默认东亚".Mu() + "\n";
                    foreach (var item in Resultdata)
                    {
                        toolttext += item.regionExplain + "\n" + item.description + "\n";
                    }
                    uiToolTip1.SetToolTip(uiSymbolLabel2, toolttext.TrimEnd('\n'));
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("获取区域描述".Mu(), ex);
                return;
            }
        }
        /// <summary>
        /// 切换区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the selected regionCode to SetupUntils.updateRegionCode and shows a failure
            // box when it returns false. qjbl.regionCode is not changed here.
            var res = SetupUntils.updateRegionCode(((GetAzureVoiceRegionListVo)uiComboBox2.SelectedItem).regionCode);
            if (res == false)
            {
                UIMessageBox.Show("区域切换失败！".Mu(), true, false);
                return;
            }

        }
        /// <summary>
        /// InitializeComponent already attaches uiComboBox2_SelectedIndexChanged. Removing it first
        /// keeps the binding from triggering region updates, and repeated calls end with one
        /// attachment. The list must load before GetRegionEx, which reads Resultdata.
        /// </summary>
        public void GetAzureVioceRLoad()
        {
            uiComboBox2.SelectedIndexChanged -= uiComboBox2_SelectedIndexChanged;
            GetAzureVoiceRegionList();
            GetRegionEx();
        }
        #endregion
    }
}
