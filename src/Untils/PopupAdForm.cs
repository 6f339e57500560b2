/*
 * Builds a banner carousel inside a panel the caller passes in. PopupAdLoad fetches the banner
 * list through GetBanner and stops quietly if none arrive; otherwise it adds a caption, a close
 * picture and the ad picture, and with two or more banners also one radio button per banner and a
 * three-second timer. currentAdIndex is the shared state: the timer and radio buttons move it, and
 * ShowAd loads that banner's image and syncs the buttons. Clicking the ad opens its web link; the
 * close picture hides the panel and stops the timer.
 */
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Properties;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace cylanex.Untils
{
    public class PopupAdForm
    {
        private PictureBox picAd;
        private PictureBox picAdguanbi;
        private UILabel uilabelText;
        /// <summary>
        /// Created only when there are at least two banners and null otherwise; ShowAd reads it
        /// only in that case.
        /// </summary>
        private UIRadioButton[] radioButtons;
        int currentAdIndex = 0;
        /// <summary>
        /// Null when only one banner is shown, which is why the close handler checks it.
        /// </summary>
        Timer timer;
        private UIPanel uIPane;

        /// <summary>
        /// 显示广告位子
        /// </summary>
        List<GetBannerVo> getBannerVos;

        /// <summary>
        /// Read once when the object is created; true picks the larger layout (a 320 by 200
        /// picture), false the smaller one (215 by 110).
        /// </summary>
        bool isScreed = Untils.GetScreedSize.GetSize();

        /// <summary>
        /// 获取Banner图
        /// </summary>
        private void GetBanner()
        {
            try
            {
                var objlist = new RequestPo<GetBannerVo>();
                GetBannerVo getBannerVo = new GetBannerVo();//设置空查询全部
                string datalist = JsonConvert.SerializeObject(getBannerVo);
                objlist.dt = SymmetryEncrypt.Encrypt(datalist);
                objlist.m5 = SymmetryEncrypt.GetMD5(datalist);
                objlist.dtOrg.Add(getBannerVo);
                // The regex deletes every [, ] and ' from the serialized request, so the
                // one-element dtOrg list is written as a bare object, e.g. "dtOrg":[{...}] becomes
                // "dtOrg":{...}; such characters inside string values are removed too.
                var requestjson = Regex.Replace(JsonConvert.SerializeObject(objlist).ToString(), @"[\[\]']+", "");
                //在开发环境中是直连服务器获取原始数据提交
                if (qjbl.isDevType == 2)
                {
                    requestjson = HttpHelper.DatajObjectstr(objlist); //应该请求服务端原始数据
                }
                var PostexcuteMod = HttpHelper.HttpPost(ApiHttpHelper.getBanner, requestjson);
            
                var outPut = JsonConvert.DeserializeObject<ApiBannerReulst>(PostexcuteMod);
                if (ApiEnum.成功.Equals(outPut.code))
                {
                    string jsonModelist = SymmetryEncrypt.Decrypt(outPut.dt);//解密后密文
                    string m5i = SymmetryEncrypt.GetMD5(jsonModelist); //解密后的密文进行加密和Md5的m5比较
                    // Banners are taken only when the code is the success value and the MD5 of the
                    // decrypted JSON equals m5; otherwise getBannerVos keeps its earlier value,
                    // null on a first load, and PopupAdLoad stops.
                    if (outPut.m5.Equals(m5i))
                    {
                        getBannerVos = JsonConvert.DeserializeObject<List<GetBannerVo>>(jsonModelist);
                    }
                }
            
                
                 
            }
            catch (Exception ex)
            {
                // Any failure, such as a failed request or a reply that doesn't parse, is only
                // logged and leaves getBannerVos as it was.
                Log4net.WriteLog("获取Banner图:" + ex.Message);
                return;
            }
        }


        public void PopupAdLoad(UIPanel uIPanemodel)
        {
            try
            {
                GetBanner();
                if (getBannerVos==null)
                {
                    return;
                }
                if (getBannerVos.Count==0)
                {
                    return;
                }
            
                // Kept so the close handler can hide this same panel later.
                uIPane = uIPanemodel;
            //创建一个Label
                uilabelText = new UILabel();
                if (isScreed)
                {
                    uilabelText.Font = new Font("微软雅黑", 14f, FontStyle.Regular);
                }
                else
                {
                    uilabelText.Font = new Font("微软雅黑", 10f, FontStyle.Regular);
                }
                uilabelText.ForeColor = Color.Gray;
                uilabelText.AutoSize = true;
             // The caption is the English word when the stored language is "en", and the text
             // localized by Mu() otherwise.
             if (MultiLangDll.QtLang.SysReadLang() == "en")
             {
                uilabelText.Text = "Advertising";
                    
             }
             else
             {
                uilabelText.Text = "广告".Mu();
                     
             }
                uIPane.Controls.Add(uilabelText);

                //创建一个广告位子关闭按钮
                picAdguanbi = new PictureBox();
                picAdguanbi.SizeMode = PictureBoxSizeMode.StretchImage;
                if (isScreed)
                {
                    picAdguanbi.Size = new Size(32, 32);
                    // The close picture sits in the caption row near the right edge of the picture
                    // below it: x 290 for the 320-wide layout, 195 for the 215-wide one.
                    picAdguanbi.Location = new Point(290, 0);
                }
                else
                {
                    picAdguanbi.Size = new Size(19, 19);
                    picAdguanbi.Location = new Point(195, 0);
                }
            
                picAdguanbi.Image = Resources.close;
                picAdguanbi.Click += OnAdClickCloes;
                picAdguanbi.MouseEnter += OnAdMouserEnter;
                picAdguanbi.MouseLeave += OnAdMouseLeave;
                uIPane.Controls.Add(picAdguanbi);
                // 创建一个PictureBox
                picAd = new PictureBox();
                picAd.SizeMode = PictureBoxSizeMode.StretchImage;
                if (isScreed)
                {
                    picAd.Size = new Size(320, 200);
                    picAd.Location = new Point(0, 40);
                }
                else
                {
                    picAd.Size = new Size(215, 110);
                    picAd.Location = new Point(0, 20);
                }
               
               
                picAd.Click += OnAdClick;
                picAd.MouseEnter += OnAdMouserEnter;
                picAd.MouseLeave += OnAdMouseLeave;
                uIPane.Controls.Add(picAd);

                // 创建RadioButton
                var radioButtonSize = 20; // 单选按钮的宽度
                var radioButtonSpacing = 120; // 单选按钮之间的间距
                // A single banner gets neither buttons nor timer, so it stays on screen without
                // rotating.
                if (getBannerVos.Count > 1)
                {
                    radioButtons = new UIRadioButton[getBannerVos.Count];
                    for (int i = 0; i < radioButtons.Length; i++)
                    {
                        radioButtons[i] = new UIRadioButton();
                        radioButtons[i].Name = (i + 1).ToString();
                        radioButtons[i].AutoSize = true;
                        if (isScreed)
                        {
                            radioButtons[i].Width = 10;
                            // Buttons run left to right using the width just assigned: large
                            // layout x = 120 + (10 + 20) × i at y 255, giving 120, 150, 180; small
                            // layout x = 80 + (5 + 10) × i at y 132, giving 80, 95, 110.
                            radioButtons[i].Location = new Point(radioButtonSpacing + (radioButtons[i].Width + radioButtonSize) * i, 250 + 5);
                        }
                        else
                        {
                            radioButtons[i].ImageSize = 12;
                            radioButtons[i].Width= 5;
                            radioButtons[i].Location = new Point(80 + (radioButtons[i].Width + 10) * i, 120 + 12);
                      
                        }
                        // The zero-based Tag is what OnRadioCheckedChanged turns into the banner
                        // index; the one-based Name is not read in this class.
                        radioButtons[i].Tag = i.ToString();
                        if (i == 0)
                        {
                            // The first button is checked before its handler is attached, so this
                            // doesn't call ShowAd ahead of the explicit call below.
                            radioButtons[i].Checked = true;
                        }
                        radioButtons[i].CheckedChanged += OnRadioCheckedChanged;
                        uIPane.Controls.Add(radioButtons[i]);
                    }
                    // 创建一个Timer用于轮播
                    timer = new Timer();
                    timer.Interval = 3000; // 设置间隔为3000毫秒
                    timer.Tick += OnTimerTick;
                    timer.Start();
                }


                // Shows banner 0 at once instead of waiting for the first tick.
                ShowAd();
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("加载轮播图:" + ex.Message);
            }
        }

        void ShowAd()
        {
            try
            {
                if (getBannerVos.Count >1)
                {
                    // An index outside the button array falls back to the first banner.
                    if (currentAdIndex < 0 || currentAdIndex >= radioButtons.Length)
                    {
                        currentAdIndex = 0;
                    }
                    string imgUrl = getBannerVos[currentAdIndex].imgUrl;
                    picAd.Image = imagUitils.UrlToImage(imgUrl);
                    // 首先移除事件处理程序
                    foreach (var radioButton in radioButtons)
                    {
                        // Handlers are detached while the checks are set, because each Checked
                        // change would otherwise run OnRadioCheckedChanged, which calls ShowAd
                        // again from inside ShowAd.
                        radioButton.CheckedChanged -= OnRadioCheckedChanged;
                    }

                    // 设置当前索引为真
                    for (int i = 0; i < radioButtons.Length; i++)
                    {
                        // Only the button at currentAdIndex ends up checked.
                        radioButtons[i].Checked = (currentAdIndex == i);
                    }

                    // 重新附加事件处理程序
                    foreach (var radioButton in radioButtons)
                    {
                        radioButton.CheckedChanged += OnRadioCheckedChanged;
                    }

                }
                else
                {
                    // With one banner nothing moves currentAdIndex, so this always shows banner 0.
                    string imgUrl = getBannerVos[currentAdIndex].imgUrl;
                    picAd.Image = imagUitils.UrlToImage(imgUrl);
                }

            }
            catch (Exception ex)
            {
                Log4net.WriteLog("显示轮播图:" + ex.Message);
            }


        }

        private void OnAdClick(object sender, EventArgs e)
        {
            var obj = getBannerVos[currentAdIndex].toUrl;
            try
            {
                if (string.IsNullOrEmpty(obj))//为空则不跳转
                {
                    return;
                }
                Uri uri;
                // Only absolute http or https links are opened; relative paths and other schemes
                // are ignored, and the normalized AbsoluteUri is what gets started.
                if (!Uri.TryCreate(obj, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    return;
                }
                obj = uri.AbsoluteUri;
                // Starting a URL hands it to the default browser; when that throws, the catch
                // tries Edge's protocol and then chrome.exe, each only if the previous attempt
                // threw.
                System.Diagnostics.Process.Start(obj);
            }
            catch
            {

                try
                {
                    System.Diagnostics.Process.Start("microsoft-edge:" + obj);
                }
                catch
                {
                    System.Diagnostics.Process.Start("chrome.exe", obj);
                }
            }
        }

        private void OnAdClickCloes(object sender, EventArgs e)
        {
            // Hides the whole panel and stops rotation; the controls stay inside the panel.
            uIPane.Hide();
            if (timer!=null)
            {
                timer.Stop();
            }
        }

        private void OnRadioCheckedChanged(object sender, EventArgs e)
        {
            // Tag holds the zero-based banner index, converted with the ToInt extension.
            int id = ((UIRadioButton)sender).Tag.ToString().ToInt();
            currentAdIndex = id;
            ShowAd();
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // Advances and wraps around; with three banners the index runs 0, 1, 2, 0.
            currentAdIndex++;
            if (currentAdIndex >= getBannerVos.Count)
            {
                currentAdIndex = 0;
            }
            ShowAd();
        }
        private void OnAdMouserEnter(object sender, EventArgs e)
        {
            // Both pictures get the hand cursor together, whichever one the pointer entered.
            picAdguanbi.Cursor = Cursors.Hand;
            picAd.Cursor = Cursors.Hand;
        }
        private void OnAdMouseLeave(object sender, EventArgs e)
        {
            picAdguanbi.Cursor = Cursors.Default;
            picAd.Cursor = Cursors.Default;
        }
    }
}
