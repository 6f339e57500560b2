/*
 * Builds a Sunny.UI page that shows six fee entries, each a title label and an explanation label,
 * filled from a list the server returns. When the page's Initialize event fires, GetCosetExplain
 * posts a request, checks the response code, decrypts the payload, checks it against the sent hash
 * and stores the parsed list in Resultdata. The handler then copies each item's text into the
 * labels chosen by its costType. For English it also moves the explanation labels. The Load event
 * localizes the page's controls.
 */
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace cylanex
{
    public class ZFJS514K : UIPage
    {
        /// <summary>
        /// Null until GetCosetExplain stores a verified list. It is read only by the Initialize
        /// handler right after the fetch.
        /// </summary>
        List<GetCostExplainVo> Resultdata;
        private System.ComponentModel.IContainer components = null;

        private UILabel uiLabel21;
        private UILabel uiLabel16;
        private UILabel uiLabel17;
        private UILine uiLine6;
        private UILabel uiLabel13;
        private UILabel uiLabel14;
        private UILabel uiLabel15;
        private UILine uiLine5;
        private UILabel uiLabel10;
        private UILabel uiLabel11;
        private UILabel uiLabel12;
        private UILine uiLine4;
        private UILabel uiLabel7;
        private UILabel uiLabel8;
        private UILabel uiLabel9;
        private UILine uiLine3;
        private UILabel uiLabel4;
        private UILabel uiLabel5;
        private UILabel uiLabel6;
        private UILine uiLine2;
        private UILabel uiLabel3;
        private UILabel uiLabel2;
        private UILabel uiLabel1;
        private UILine uiLine1;

        public ZFJS514K()
        {
            InitializeComponent();
        }

        private void ZFJS514K_Initialize(object sender, EventArgs e)
       {
            GetCosetExplain();
            // On a null or empty list the labels keep the text loaded from resources.
            if (Resultdata != null && Resultdata.Count > 0)
            {
                // Item costTypes 11, 7, 8, 5, 21 and 9 fill the pairs from top to bottom. Other
                // costTypes are skipped. A repeated costType overwrites the earlier item's text.
                foreach (var item in Resultdata)
                {
                    if (item.costType == 11)
                    {
                        uiLabel2.Text = item.title;
                        uiLabel3.Text = item.explains;
                    }
                    if (item.costType == 7)
                    {
                        uiLabel5.Text = item.title;
                        uiLabel4.Text = item.explains;
                    }
                    if (item.costType == 8)
                    {
                        uiLabel8.Text = item.title;
                        uiLabel7.Text = item.explains;
                    }
                    if (item.costType == 5)
                    {
                        uiLabel11.Text = item.title;
                        uiLabel10.Text = item.explains;
                    }

                    if (item.costType == 21)
                    {
                        uiLabel14.Text = item.title;
                        uiLabel13.Text = item.explains;
                    }
                    if (item.costType == 9)
                    {
                        uiLabel17.Text = item.title;
                        uiLabel16.Text = item.explains;
                    }
                }
            }
            // Each explanation label moves to x=92, with y starting at 54 and stepping by 94 (54,
            // 148 … 524), one per pair.
            if (QtLang.SysReadLang() == "en")
            {
                uiLabel3.Location = new System.Drawing.Point(92, 54);
                uiLabel4.Location = new System.Drawing.Point(92, 148);
                uiLabel7.Location = new System.Drawing.Point(92, 242);
                uiLabel10.Location = new System.Drawing.Point(92, 336);
                uiLabel13.Location = new System.Drawing.Point(92, 430);
                uiLabel16.Location = new System.Drawing.Point(92, 524);
            }
        }
        /// <summary>
        /// 获取价格明介绍详情
        /// </summary>
        public void GetCosetExplain()
        {
            try
            {
                var apiResult = JsonConvert.DeserializeObject<ApiReslutUN<GetCostExplainVo>>(HttpHelper.HttpPost(ApiHttpHelper.getExpenseListForWin));

                // Decryption runs only when the token check passes and the code equals the success
                // value.
                if (TokenUitilsCode.GetTokenVerifyCode(apiResult.code) && apiResult.code.Equals(ApiEnum.成功))
                {
                    // The MD5 of the decrypted text must equal the response's m5 field. On a
                    // mismatch, Resultdata is left unchanged without notice.
                    string dnString = SymmetryEncrypt.Decrypt(apiResult.dt);
                    string MD5String = SymmetryEncrypt.GetMD5(dnString);
                    if (apiResult.m5.Equals(MD5String))
                    {
                        Resultdata = JsonConvert.DeserializeObject<List<GetCostExplainVo>>(dnString);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the request, the parsing or the decryption is logged and
                // swallowed, so the page still opens with its default text.
                Log4net.WriteLog("获取资费介绍".Mu(), ex);
            }
        }

        private void ZFJS514K_Load(object sender, EventArgs e)
        {
            LanguageSet.localizeForm(this);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sizes, positions and default texts come from the page's resources. This method also
        /// attaches the Initialize and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ZFJS514K));
            this.uiLabel16 = new UILabel();
            this.uiLabel17 = new UILabel();
            this.uiLine6 = new UILine();
            this.uiLabel13 = new UILabel();
            this.uiLabel14 = new UILabel();
            this.uiLine5 = new UILine();
            this.uiLabel10 = new UILabel();
            this.uiLabel11 = new UILabel();
            this.uiLine4 = new UILine();
            this.uiLabel7 = new UILabel();
            this.uiLabel8 = new UILabel();
            this.uiLine3 = new UILine();
            this.uiLabel4 = new UILabel();
            this.uiLabel5 = new UILabel();
            this.uiLine2 = new UILine();
            this.uiLabel3 = new UILabel();
            this.uiLabel2 = new UILabel();
            this.uiLine1 = new UILine();
            this.uiLabel21 = new UILabel();
            this.uiLabel15 = new UILabel();
            this.uiLabel12 = new UILabel();
            this.uiLabel9 = new UILabel();
            this.uiLabel6 = new UILabel();
            this.uiLabel1 = new UILabel();
            this.SuspendLayout();
            // 
            // uiLabel16
            // 
            resources.ApplyResources(this.uiLabel16, "uiLabel16");
            this.uiLabel16.ForeColor = System.Drawing.Color.Gray;
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Style = UIStyle.Custom;
            // 
            // uiLabel17
            // 
            resources.ApplyResources(this.uiLabel17, "uiLabel17");
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Style = UIStyle.Custom;
            // 
            // uiLine6
            // 
            this.uiLine6.BackColor = System.Drawing.Color.White;
            this.uiLine6.FillColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLine6, "uiLine6");
            this.uiLine6.LineColor = System.Drawing.Color.LightGray;
            this.uiLine6.LineColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiLine6.Name = "uiLine6";
            this.uiLine6.Style = UIStyle.Custom;
            this.uiLine6.StyleCustomMode = true;
            // 
            // uiLabel13
            // 
            resources.ApplyResources(this.uiLabel13, "uiLabel13");
            this.uiLabel13.ForeColor = System.Drawing.Color.Gray;
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Style = UIStyle.Custom;
            // 
            // uiLabel14
            // 
            resources.ApplyResources(this.uiLabel14, "uiLabel14");
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Style = UIStyle.Custom;
            // 
            // uiLine5
            // 
            this.uiLine5.BackColor = System.Drawing.Color.White;
            this.uiLine5.FillColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLine5, "uiLine5");
            this.uiLine5.LineColor = System.Drawing.Color.LightGray;
            this.uiLine5.LineColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiLine5.Name = "uiLine5";
            this.uiLine5.Style = UIStyle.Custom;
            this.uiLine5.StyleCustomMode = true;
            // 
            // uiLabel10
            // 
            resources.ApplyResources(this.uiLabel10, "uiLabel10");
            this.uiLabel10.ForeColor = System.Drawing.Color.Gray;
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Style = UIStyle.Custom;
            // 
            // uiLabel11
            // 
            resources.ApplyResources(this.uiLabel11, "uiLabel11");
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Style = UIStyle.Custom;
            // 
            // uiLine4
            // 
            this.uiLine4.BackColor = System.Drawing.Color.White;
            this.uiLine4.FillColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLine4, "uiLine4");
            this.uiLine4.LineColor = System.Drawing.Color.LightGray;
            this.uiLine4.LineColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiLine4.Name = "uiLine4";
            this.uiLine4.Style = UIStyle.Custom;
            this.uiLine4.StyleCustomMode = true;
            // 
            // uiLabel7
            // 
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.ForeColor = System.Drawing.Color.Gray;
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Style = UIStyle.Custom;
            // 
            // uiLabel8
            // 
            resources.ApplyResources(this.uiLabel8, "uiLabel8");
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Style = UIStyle.Custom;
            // 
            // uiLine3
            // 
            this.uiLine3.BackColor = System.Drawing.Color.White;
            this.uiLine3.FillColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLine3, "uiLine3");
            this.uiLine3.LineColor = System.Drawing.Color.LightGray;
            this.uiLine3.LineColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiLine3.Name = "uiLine3";
            this.uiLine3.Style = UIStyle.Custom;
            this.uiLine3.StyleCustomMode = true;
            // 
            // uiLabel4
            // 
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.ForeColor = System.Drawing.Color.Gray;
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = UIStyle.Custom;
            // 
            // uiLabel5
            // 
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = UIStyle.Custom;
            // 
            // uiLine2
            // 
            this.uiLine2.BackColor = System.Drawing.Color.White;
            this.uiLine2.FillColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLine2, "uiLine2");
            this.uiLine2.LineColor = System.Drawing.Color.LightGray;
            this.uiLine2.LineColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Style = UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.ForeColor = System.Drawing.Color.Gray;
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = UIStyle.Custom;
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = UIStyle.Custom;
            // 
            // uiLine1
            // 
            this.uiLine1.BackColor = System.Drawing.Color.White;
            this.uiLine1.FillColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLine1, "uiLine1");
            this.uiLine1.LineColor = System.Drawing.Color.LightGray;
            this.uiLine1.LineColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Style = UIStyle.Custom;
            this.uiLine1.StyleCustomMode = true;
            // 
            // uiLabel21
            // 
            resources.ApplyResources(this.uiLabel21, "uiLabel21");
            this.uiLabel21.Image = global::cylanex.Properties.Resources.对话_图标_2x;
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Style = UIStyle.Custom;
            // 
            // uiLabel15
            // 
            resources.ApplyResources(this.uiLabel15, "uiLabel15");
            this.uiLabel15.Image = global::cylanex.Properties.Resources.文档翻译_图标_2x;
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Style = UIStyle.Custom;
            // 
            // uiLabel12
            // 
            resources.ApplyResources(this.uiLabel12, "uiLabel12");
            this.uiLabel12.Image = global::cylanex.Properties.Resources.语音识别_图标_2x;
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Style = UIStyle.Custom;
            // 
            // uiLabel9
            // 
            resources.ApplyResources(this.uiLabel9, "uiLabel9");
            this.uiLabel9.Image = global::cylanex.Properties.Resources.价低翻译_图标_2x;
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Style = UIStyle.Custom;
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.Image = global::cylanex.Properties.Resources.普通模式_图标_2x;
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = UIStyle.Custom;
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Image = global::cylanex.Properties.Resources.高精模式_图标__2x;
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = UIStyle.Custom;
            // 
            // ZFJS514K
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.uiLabel21);
            this.Controls.Add(this.uiLabel16);
            this.Controls.Add(this.uiLabel17);
            this.Controls.Add(this.uiLine6);
            this.Controls.Add(this.uiLabel13);
            this.Controls.Add(this.uiLabel14);
            this.Controls.Add(this.uiLabel15);
            this.Controls.Add(this.uiLine5);
            this.Controls.Add(this.uiLabel10);
            this.Controls.Add(this.uiLabel11);
            this.Controls.Add(this.uiLabel12);
            this.Controls.Add(this.uiLine4);
            this.Controls.Add(this.uiLabel7);
            this.Controls.Add(this.uiLabel8);
            this.Controls.Add(this.uiLabel9);
            this.Controls.Add(this.uiLine3);
            this.Controls.Add(this.uiLabel4);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.uiLabel6);
            this.Controls.Add(this.uiLine2);
            this.Controls.Add(this.uiLabel3);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uiLine1);
            this.Name = "ZFJS514K";
            this.PageIndex = 51;
            this.RectColor = System.Drawing.Color.White;
            this.Style = UIStyle.Custom;
            this.Initialize += new System.EventHandler(this.ZFJS514K_Initialize);
            this.Load += new System.EventHandler(this.ZFJS514K_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
