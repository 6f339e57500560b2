/*
 * Loads the purchasable packages from the server, lays them out as price buttons in four groups,
 * and places an order for the chosen one through a QR-code payment. On Initialize, GetSetmealList
 * fetches the list and hands it to CreateButtons. CreateButtons sorts the items into groups by
 * costType and setmealType, and AddButtos_1 to AddButtos_4 then draw one group each. Each of those
 * methods reads and extends groupShift, so the groups must be built in order and the order bar
 * then moved below them. Clicking a button copies its price, original price, id and discount onto
 * uiLabel12, which serves as the current order. PayZF reads that order, posts it to the Alipay or
 * WeChat endpoint picked by the radio buttons, and keeps the returned QR image in the shared qjbl
 * state for the dialog.
 */
using MultiLangDll;
using Newtonsoft.Json;
using cylanex.ApiHttp;
using cylanex.Model;
using cylanex.Model.WebPay;
using cylanex.Untils;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cylanex.EnumHelper;

namespace cylanex
{
    public partial class TaoCanCZ43 : UIPage
    {
        /// <summary>
        /// Holds the most recently constructed page; each constructor call overwrites it.
        /// </summary>
        public static TaoCanCZ43 taoCanCZ43;
        /// <summary>
        /// The dynamic package button clicked last, or null until the first click;
        /// uiSymbolButton_Click uses it to restore the colours of that button's label.
        /// </summary>
        private UIButton previousButton;
        // The height that the second and later rows of the groups built so far add; each later
        // group, its title and the order bar below move down by it.
        private int groupShift;
        // The order bar's designer distance below the first group's title, from which it is moved.
        private int barTop;


        public TaoCanCZ43()
        {
            InitializeComponent();
            // Reads the gap from the designer positions before anything is moved, so it must stay
            // after InitializeComponent and run before CreateButtons. CreateButtons later places
            // the bar relative to uiLabel1 using this gap.
            barTop = uiLabel12.Top - uiLabel1.Top;
            taoCanCZ43 = this;
        }

        /// <summary>
        /// Rebuilds the package buttons each time the page is initialized.
        /// </summary>
        private void TaoCanCZ43_Initialize(object sender, EventArgs e)
        {
            // Drops the buttons of any earlier build so that a repeat Initialize does not stack a
            // second set on top of the old one.
            uiPanel1.Controls.Clear();
            GetSetmealList();
        }

        private void TaoCanCZ43_Load(object sender, EventArgs e)
        {
            // Swaps the page's texts for the current language once the page loads.
            LanguageSet.localizeForm(this);
        }

        /// <summary>
        /// 立即购买
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The QR dialog opens only for an order the server made; a refusal shows its message.
            if (!PayZF()) return;
            // Opened modally, so the click handler does not return until the dialog closes.
            FPayQRCode fs = new FPayQRCode();
            fs.ShowDialog();
        }

        /// <summary>
        /// Returns true only when the server answered with the success code; an empty reply, a
        /// refusal or any exception returns false.
        /// </summary>
        private bool PayZF()
        {
            try
            {
                // The order is read from uiLabel12, whose Tag, AccessibleName and TabIndex hold
                // the selected package's current price, original price and id. AddButtos_1 sets
                // them for the default package, and uiSymbolButton_Click sets them on each click.
                createQrcodePointRechargeWxOrderPo info = new createQrcodePointRechargeWxOrderPo
                {
                    accountNum = qjbl.accountNum,
                    currentPrice = this.uiLabel12.Tag.ToString(),//当前此套餐的价格
                    origPrice = this.uiLabel12.AccessibleName,//原先此套餐的价格
                    setmealId = Convert.ToInt32(uiLabel12.TabIndex)
                };

                string jsonStr = JsonConvert.SerializeObject(info);
                string str = "";
                // uiRadioButton1 means Alipay and anything else means WeChat. The shared
                // qjbl.IsZFB flag is set before the request is sent, so it records the choice even
                // if the request then fails.
                if (this.uiRadioButton1.Checked)
                {
                    //支付宝支付
                    qjbl.IsZFB = true;
                    str = HttpHelper.HttpPostWeb(ApiHttpHelper.tczfbPay, jsonStr);
                }
                else
                {
                    //微信支付
                    qjbl.IsZFB = false;
                    str = HttpHelper.HttpPostWeb(ApiHttpHelper.tcwxPay, jsonStr);
                }

                // An empty reply returns false without showing any tip to the user.
                if (!string.IsNullOrEmpty(str))
                {
                    // The reply must match ApiQrcodeVo; a parse failure is caught below and shown
                    // as the generic error.
                    ApiQrcodeVo model = JsonConvert.DeserializeObject<ApiQrcodeVo>(str);

                    // qrcodeBase64 is stored only when the code equals ApiEnum.成功.
                    if (ApiEnum.成功.Equals(model.code))
                    {
                        qjbl.ImgBase64 = model.dt.qrcodeBase64;
                        return true;
                    }
                    // Shows the server's own refusal text and falls through to return false.
                    ShowErrorTip(model.message);
                }
            }
            catch (Exception)
            {
                // Any exception while building, sending or parsing the order ends here and shows a
                // one-second generic error tip.
                ShowErrorTip("请求错误！".Mu(), 1000, true);
            }
            return false;
        }

        #region 拼接动态按钮


        /// <summary>
        /// Draws the first group at the top of the panel and makes its first package the default
        /// order. The grid has 6 buttons of 112 by 68 per row, with a 30-pixel gap.
        /// </summary>
        private void AddButtos_1(List<SetmealDetails> model)
        {
            try
            {
                int buttonWidth = 112; // 每个按钮宽度
                int buttonHeight = 68; // 每个按钮高度
                int buttonSpacing = 30; // 按钮之间水平间距
                int buttonsPerRow = 6; // 每行显示的按钮数量
                int currentRow = 1;
                List<string> buttonName = new List<string>();
                for (int i = 0; i < model.Count; i++)
                {
                    buttonName.Add(model[i].setmealName);
                }

                // 计算行数
                int rows = currentRow;
                int buttonsInRow = buttonsPerRow;
                // One row for every 6 packages begun.
                if (buttonName.Count > buttonsPerRow)
                    rows = (buttonName.Count + buttonsPerRow - 1) / buttonsPerRow;
                // 循环创建按钮
                for (int row = 0; row < rows; row++)
                {
                    // Always walks all 6 columns; the index check below skips the empty cells in
                    // the last row.
                    for (int buttonInRow = 0; buttonInRow < buttonsInRow; buttonInRow++)
                    {
                        // 计算按钮的位置
                        int xPosition = buttonInRow * (buttonWidth + buttonSpacing) + buttonSpacing;
                        // With 98 pixels per row (68 + 30), row 0 sits at y = 45 and row 1 at y =
                        // 143. For x, column 0 is at 30 and column 5 at 5 × 142 + 30 = 740.
                        int yPosition = row * (buttonHeight + buttonSpacing) + buttonSpacing + 15;
                        // The position of the package in the group's list; for example, row 1,
                        // column 2 gives index 8.
                        int index = row * buttonsPerRow + buttonInRow;
                        if (index < buttonName.Count)
                        {
                            UIButton button = new UIButton();

                            button.Location = new System.Drawing.Point(xPosition, yPosition);
                            button.Tag = model[index];
                            // Tag ends up holding the current price. uiSymbolButton_Click shows it
                            // as the total and copies it to uiLabel12 as the order price.
                            button.Tag = model[index].currentPrice;
                            button.TabIndex = model[index].setmealId;
                            button.AccessibleName = model[index].origPriceStr;
                            button.AccessibleDescription = model[index].discount;
                            //配置按钮参数
                            button.Radius = 15;
                            // The first two packages of every group get no discount badge; from
                            // the third on, each shows the translated "惠" tip.
                            if (index >= 2)
                            {
                                button.ShowTips = true;
                                button.TipsText = "惠".Mu();
                                button.TipsFont = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular);
                                button.TipsForeColor = System.Drawing.Color.White;
                            }

                            button.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
                            if (QtLang.SysReadLang() == "en")
                            {
                                // Splits the English name right after "Premium", so "Premium
                                // Monthly" becomes "Premium", then " Monthly", then the day count.
                                // If "Premium" is missing, IndexOf gives -1 and the split falls
                                // after the sixth character. A name shorter than that makes
                                // Substring throw, which ends the group in the catch below.
                                int ff = buttonName[index].IndexOf("Premium") + 7;
                                button.Text = buttonName[index].Substring(0, ff) + "\n" + buttonName[index].Substring(ff) + "\n " + model[index].dayNum;
                            }
                            else
                            {
                                // In other languages the button shows the name, then a translated
                                // validity caption with the day count.
                                button.Text = buttonName[index] + "\n有效期:".Mu() + model[index].dayNum;
                            }
                            button.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
                            button.ForeColor = Color.Gray;
                            button.ForeSelectedColor = Color.White;
                            button.FillColor = Color.FromArgb(218, 230, 254);
                            button.FillSelectedColor = Color.FromArgb(12, 108, 255);
                            button.RectColor = Color.FromArgb(218, 230, 254);
                            button.RectSelectedColor = Color.FromArgb(12, 108, 255);
                            // Only group 1's first package is preselected and written into the
                            // total, original price and uiLabel12 order fields. Without this,
                            // PayZF would have no package to read until the user clicks one.
                            if (index == 0)
                            {
                                this.uiLabel3.Text = "合计:￥".Mu() + model[index].currentPriceStr;
                                this.uiLabel13.Text = "原价:￥".Mu() + model[index].origPriceStr;

                                this.uiLabel12.Text = model[index].setmealName;
                                this.uiLabel12.Tag = model[index].currentPriceStr;
                                this.uiLabel12.TabIndex = model[index].setmealId;
                                this.uiLabel12.AccessibleName = model[index].origPriceStr;
                                this.uiLabel12.AccessibleDescription = model[index].discount;
                                button.Selected = true;
                            }
                            //窗口缩放
                            button.AutoSize = false;
                            button.SetDPIScale();
                            button.Click += new System.EventHandler(this.uiSymbolButton_Click);

                            // 将按钮添加到面板中
                            this.uiPanel1.Controls.Add(button);
                        }
                    }
                }
                // Each row past the first pushes everything below down 98 pixels; 8 packages make
                // 2 rows and add 98. This runs only if the loop finishes, so a group that fails
                // midway adds nothing.
                groupShift += (rows - 1) * (buttonHeight + buttonSpacing);
            }
            catch (Exception ex)
            {
                // The exception is only logged; buttons already added stay on the panel.
                Log4net.WriteLog("套餐添加按钮:".Mu() + ex.Message);
            }
        }

        /// <summary>
        /// Draws the second group 130 pixels below the first, plus whatever extra rows group 1
        /// added. Its English names are split after "Standard", and no package is preselected.
        /// </summary>
        private void AddButtos_2(List<SetmealDetails> model)
        {
            try
            {
                int buttonWidth = 112; // 每个按钮宽度
                int buttonHeight = 68; // 每个按钮高度
                int buttonSpacing = 30; // 按钮之间水平间距
                int buttonsPerRow = 6; // 每行显示的按钮数量
                int currentRow = 1;
                List<string> buttonName = new List<string>();
                for (int i = 0; i < model.Count; i++)
                {
                    buttonName.Add(model[i].setmealName);
                }

                // 计算行数
                int rows = currentRow;
                int buttonsInRow = buttonsPerRow;
                if (buttonName.Count > buttonsPerRow)
                    rows = (buttonName.Count + buttonsPerRow - 1) / buttonsPerRow;
                // Moves this group's two title labels to match its buttons; this happens even when
                // the group has no packages.
                uiLabel5.Top = uiLabel4.Top = uiLabel1.Top + 130 + groupShift;
                // 循环创建按钮
                for (int row = 0; row < rows; row++)
                {
                    for (int buttonInRow = 0; buttonInRow < buttonsInRow; buttonInRow++)
                    {
                        // 计算按钮的位置
                        int xPosition = buttonInRow * (buttonWidth + buttonSpacing) + buttonSpacing;
                        // Each group is shifted down by 130 pixels (group 1 starts at y=45, group 2
                        // at 175, group 3 at 305, and group 4 at 435) and by the rows that the
                        // groups above it have beyond their first.
                        int yPosition = row * (buttonHeight + buttonSpacing) + buttonSpacing + 15 + 130 + groupShift;
                        int index = row * buttonsPerRow + buttonInRow;
                        if (index < buttonName.Count)
                        {
                            UIButton button = new UIButton();
                            
                            button.Location = new System.Drawing.Point(xPosition, yPosition);
                            button.Tag = model[index];
                            button.Tag = model[index].currentPrice;
                            button.TabIndex = model[index].setmealId;
                            button.AccessibleName = model[index].origPriceStr;
                            button.AccessibleDescription = model[index].discount;
                            //配置按钮参数
                            button.AutoSize = false;
                            button.Radius = 15;
                            if (index >= 2)
                            {
                                button.ShowTips = true;
                                button.TipsText = "惠".Mu();
                                button.TipsFont = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular);
                                button.TipsForeColor = System.Drawing.Color.White;
                            }
                            button.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
                            if (QtLang.SysReadLang() == "en")
                            {
                                // "Standard" is 8 letters, so the split falls right after it. If
                                // the word is missing, IndexOf gives -1 and the split falls after
                                // the seventh character.
                                int ff = buttonName[index].IndexOf("Standard") + 8;
                                button.Text = buttonName[index].Substring(0, ff) + "\n" + buttonName[index].Substring(ff) + "\n " + model[index].dayNum;
                            }
                            else
                            {
                                button.Text = buttonName[index] + "\n有效期:".Mu() + model[index].dayNum;
                            }
                            button.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
                            button.ForeColor = Color.Gray;
                            button.ForeSelectedColor = Color.White;
                            button.FillColor = Color.FromArgb(218, 230, 254);
                            button.FillSelectedColor = Color.FromArgb(12, 108, 255);
                            button.RectColor = Color.FromArgb(218, 230, 254);
                            button.RectSelectedColor = Color.FromArgb(12, 108, 255);
                            //窗口缩放
                            button.SetDPIScale();
                            button.Click += new System.EventHandler(this.uiSymbolButton_Click);
                            // 将按钮添加到面板中
                            this.uiPanel1.Controls.Add(button);
                        }
                    }
                }
                groupShift += (rows - 1) * (buttonHeight + buttonSpacing);
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("套餐添加按钮:".Mu() + ex.Message);
            }
        }

        /// <summary>
        /// Draws the third group 260 pixels below the first, plus the extra rows of groups 1 and 2.
        /// Its English text is indented and it shows no validity caption.
        /// </summary>
        private void AddButtos_3(List<SetmealDetails> model)
        {
            try
            {
                int buttonWidth = 112; // 每个按钮宽度
                int buttonHeight = 68; // 每个按钮高度
                int buttonSpacing = 30; // 按钮之间水平间距
                int buttonsPerRow = 6; // 每行显示的按钮数量
                int currentRow = 1;
                List<string> buttonName = new List<string>();
                for (int i = 0; i < model.Count; i++)
                {
                    buttonName.Add(model[i].setmealName);
                }

                // 计算行数
                int rows = currentRow;
                int buttonsInRow = buttonsPerRow;
                if (buttonName.Count > buttonsPerRow)
                    rows = (buttonName.Count + buttonsPerRow - 1) / buttonsPerRow;
                // Same title move as in group 2, at the 260-pixel offset.
                uiLabel9.Top = uiLabel8.Top = uiLabel1.Top + 260 + groupShift;
                // 循环创建按钮
                for (int row = 0; row < rows; row++)
                {
                    for (int buttonInRow = 0; buttonInRow < buttonsInRow; buttonInRow++)
                    {
                        // 计算按钮的位置
                        int xPosition = buttonInRow * (buttonWidth + buttonSpacing) + buttonSpacing;
                        int yPosition = row * (buttonHeight + buttonSpacing) + buttonSpacing + 15 + 260 + groupShift;
                        int index = row * buttonsPerRow + buttonInRow;
                        if (index < buttonName.Count)
                        {
                            UIButton button = new UIButton();

                            button.Location = new System.Drawing.Point(xPosition, yPosition);
                            button.Tag = model[index];
                            button.Tag = model[index].currentPrice;
                            button.TabIndex = model[index].setmealId;
                            button.AccessibleName = model[index].origPriceStr;
                            button.AccessibleDescription = model[index].discount;
                            //配置按钮参数
                            button.AutoSize = false;
                            button.Radius = 15;
                            if (index >= 2)
                            {
                                button.ShowTips = true;
                                button.TipsText = "惠".Mu();
                                button.TipsFont = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular);
                                button.TipsForeColor = System.Drawing.Color.White;
                            }
                            button.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
                            if (QtLang.SysReadLang() == "en")
                            {
                                int ff = buttonName[index].IndexOf("Premium") + 7;
                                // The four leading spaces on the first two lines indent the
                                // English name; the day count follows on its own line without
                                // them.
                                button.Text = "    " + buttonName[index].Substring(0, ff) + "\n    " + buttonName[index].Substring(ff) + "\n" + model[index].dayNum;
                            }
                            else
                            {
                                // Unlike groups 1 and 2, the day count follows the name on its own
                                // line, with no validity caption.
                                button.Text = buttonName[index] + "\n " + model[index].dayNum;
                            }
                            button.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
                            button.ForeColor = Color.Gray;
                            button.ForeSelectedColor = Color.White;
                            button.FillColor = Color.FromArgb(218, 230, 254);
                            button.FillSelectedColor = Color.FromArgb(12, 108, 255);
                            button.RectColor = Color.FromArgb(218, 230, 254);
                            button.RectSelectedColor = Color.FromArgb(12, 108, 255);
                            //窗口缩放
                            button.SetDPIScale();
                            button.Click += new System.EventHandler(this.uiSymbolButton_Click);
                            // 将按钮添加到面板中
                            this.uiPanel1.Controls.Add(button);
                        }
                    }
                }
                groupShift += (rows - 1) * (buttonHeight + buttonSpacing);
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("套餐添加按钮:".Mu() + ex.Message);
            }
        }

        /// <summary>
        /// Draws the fourth group 390 pixels below the first, plus the extra rows of all three
        /// groups above, and splits English names after "Standard".
        /// </summary>
        private void AddButtos_4(List<SetmealDetails> model)
        {
            try
            {
                int buttonWidth = 112; // 每个按钮宽度
                int buttonHeight = 68; // 每个按钮高度
                int buttonSpacing = 30; // 按钮之间水平间距
                int buttonsPerRow = 6; // 每行显示的按钮数量
                int currentRow = 1;
                List<string> buttonName = new List<string>();
                for (int i = 0; i < model.Count; i++)
                {
                    buttonName.Add(model[i].setmealName);
                }

                // 计算行数
                int rows = currentRow;
                int buttonsInRow = buttonsPerRow;
                if (buttonName.Count > buttonsPerRow)
                    rows = (buttonName.Count + buttonsPerRow - 1) / buttonsPerRow;
                // Same title move as in the groups above, at the 390-pixel offset.
                uiLabel11.Top = uiLabel10.Top = uiLabel1.Top + 390 + groupShift;
                // 循环创建按钮
                for (int row = 0; row < rows; row++)
                {
                    for (int buttonInRow = 0; buttonInRow < buttonsInRow; buttonInRow++)
                    {
                        // 计算按钮的位置
                        int xPosition = buttonInRow * (buttonWidth + buttonSpacing) + buttonSpacing;
                        int yPosition = row * (buttonHeight + buttonSpacing) + buttonSpacing + 15 + 390 + groupShift;
                        int index = row * buttonsPerRow + buttonInRow;
                        if (index < buttonName.Count)
                        {
                            UIButton button = new UIButton();

                            button.Location = new System.Drawing.Point(xPosition, yPosition);
                            button.Tag = model[index];
                            button.Tag = model[index].currentPrice;
                            button.TabIndex = model[index].setmealId;
                            button.AccessibleName = model[index].origPriceStr;
                            button.AccessibleDescription = model[index].discount;
                            //配置按钮参数
                            button.AutoSize = false;
                            button.Radius = 15;
                            if (index >= 2)
                            {
                                button.ShowTips = true;
                                button.TipsText = "惠".Mu();
                                button.TipsFont = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular);
                                button.TipsForeColor = System.Drawing.Color.White;
                            }
                            button.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
                            if (QtLang.SysReadLang() == "en")
                            {
                                int ff = buttonName[index].IndexOf("Standard") + 8;
                                // Same indented layout as group 3, split after "Standard".
                                button.Text = "    " + buttonName[index].Substring(0, ff) + "\n    " + buttonName[index].Substring(ff) + "\n" + model[index].dayNum;
                            }
                            else
                            {
                                button.Text = buttonName[index] + "\n " + model[index].dayNum;
                            }
                            button.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
                            button.ForeColor = Color.Gray;
                            button.ForeSelectedColor = Color.White;
                            button.FillColor = Color.FromArgb(218, 230, 254);
                            button.FillSelectedColor = Color.FromArgb(12, 108, 255);
                            button.RectColor = Color.FromArgb(218, 230, 254);
                            button.RectSelectedColor = Color.FromArgb(12, 108, 255);
                            //窗口缩放
                            button.SetDPIScale();
                            button.Click += new System.EventHandler(this.uiSymbolButton_Click);
                            // 将按钮添加到面板中
                            this.uiPanel1.Controls.Add(button);
                        }
                    }
                }
                groupShift += (rows - 1) * (buttonHeight + buttonSpacing);
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("套餐添加按钮:".Mu() + ex.Message);
            }
        }

        /// <summary>
        /// Routes each package item to one of four groups and sets the group titles. It then builds
        /// the groups in order and moves the order bar below them.
        /// </summary>
        private void CreateButtons(List<GetSetmealListVo> model_1, List<SetmealDetails> model_2)
        {
            try
            {
                List<SetmealDetails> setmealDetails_2_10 = new List<SetmealDetails>();
                List<SetmealDetails> setmealDetails_4_10 = new List<SetmealDetails>();
                List<SetmealDetails> setmealDetails_2_0 = new List<SetmealDetails>();
                List<SetmealDetails> setmealDetails_4_0 = new List<SetmealDetails>();
                // The four checks are independent; an item matching none of the four costType and
                // setmealType pairs is not shown. Each title label takes the title of the last
                // list entry that held an item of its group.
                for (int i = 0; i < model_1.Count; i++)
                {
                    foreach (SetmealDetails item in model_1[i].setmealDetailsList)
                    {
                        if (item.costType == 11 && item.setmealType == 2)
                        {
                            this.uiLabel1.Text = model_1[i].title;
                            setmealDetails_2_10.Add(item);
                        }
                        if (item.costType == 4 && item.setmealType == 2)
                        {
                            setmealDetails_2_0.Add(item);
                            this.uiLabel5.Text = model_1[i].title;
                        }
                        if (item.costType == 11 && item.setmealType == 4)
                        {
                            setmealDetails_4_10.Add(item);
                            this.uiLabel9.Text = model_1[i].title;
                        }
                        if (item.costType == 4 && item.setmealType == 4)
                        {
                            setmealDetails_4_0.Add(item);
                            this.uiLabel11.Text = model_1[i].title;
                        }
                    }
                }


                // Reset before every build, since each AddButtos call reads the shift left by the
                // groups before it and then adds its own. This is why the four calls must keep
                // this order.
                groupShift = 0;
                AddButtos_1(setmealDetails_2_10);
                AddButtos_2(setmealDetails_2_0);

                AddButtos_3(setmealDetails_4_10);
                AddButtos_4(setmealDetails_4_0);
                // The panel grows by the added rows, and the order bar below it moves down as far.
                int barMove = uiLabel1.Top + barTop + groupShift - uiLabel12.Top;
                // barMove is the target position minus the bar's current position, so repeated
                // builds don't add up. For example, if group 1 has 8 packages, groupShift is 98,
                // and the first build moves the bar down and grows the panel by 98. A second build
                // with the same data gives 0.
                uiPanel1.Height += barMove;
                // These are the order bar's controls; all of them must move together, or they
                // would overlap the shifted groups.
                foreach (Control c in new Control[] { uiLabel12, uiRadioButton1, uiLabel6, uiRadioButton2, uiLabel7, uiLabel15, uiLabel14, uiLabel13, uiLabel3, uiButton1 }) c.Top += barMove;
            }
            catch (Exception ex)
            {
                // A failure here is only logged; groups already drawn stay on the panel.
                Log4net.WriteLog("添加点数按钮：".Mu() + ex.Message);
            }
        }

        #endregion 拼接动态按钮


        #region 点击事件

        /// <summary>
        /// Marks the clicked package as selected and recolours the label found for it, if any. It
        /// then copies the package's order fields onto the summary labels and uiLabel12.
        /// </summary>
        private void uiSymbolButton_Click(object sender, EventArgs e)
        {
            UIButton clickedButton = (UIButton)sender;
            clickedButton.Selected = true;
            // Before the first click there is no earlier button whose label needs its colours
            // restored.
            if (previousButton != null)
            {
                System.Windows.Forms.Label previousLabel = GetLabelControl(previousButton) as System.Windows.Forms.Label;
                if (previousLabel != null)
                {
                    previousLabel.BackColor = previousButton.FillColor;
                    previousLabel.ForeColor = previousButton.ForeColor;
                }
            }

            // 更新当前按钮的对应Label背景色和字体颜色
            System.Windows.Forms.Label clickedLabel = GetLabelControl(clickedButton) as System.Windows.Forms.Label;
            // GetLabelControl returns null when no label sits at exactly the computed spot, and
            // then no recolouring takes place.
            if (clickedLabel != null)
            {
                clickedLabel.BackColor = clickedButton.FillSelectedColor;
                clickedLabel.ForeColor = clickedButton.ForeSelectedColor;
            }

            // 保存当前按钮为上一个被点击的按钮
            previousButton = clickedButton;

            // If Tag is null, the total shows the caption with no amount.
            this.uiLabel3.Text = "合计:￥".Mu() + ((UIButton)sender).Tag?.ToString();
            this.uiLabel13.Text = "原价:￥".Mu() + ((UIButton)sender).AccessibleName;
            // uiLabel12 takes the button's full text, including its line breaks and day count, not
            // just the package name.
            this.uiLabel12.Text = ((UIButton)sender).Text.ToString();
            // These copies are what PayZF later sends as the order's price, original price, id and
            // discount.
            this.uiLabel12.Tag = ((UIButton)sender).Tag;
            this.uiLabel12.TabIndex = Convert.ToInt32(((UIButton)sender).TabIndex);
            this.uiLabel12.AccessibleName = ((UIButton)sender).AccessibleName;
            this.uiLabel12.AccessibleDescription = ((UIButton)sender).AccessibleDescription;
        }

        /// <summary>
        /// Guesses where a label beside the button's text would be and returns the first page-level
        /// control that is a Label at exactly that point, or null.
        /// </summary>
        private System.Windows.Forms.Control GetLabelControl(UIButton button)
        {
            // 计算文本在 UIButton 控件中的位置
            Size textSize = TextRenderer.MeasureText(button.Text, button.Font);
            // Suppose the text measures 80 by 40 on a 112 by 68 button at (30, 45). Then textX =
            // 30 + 32 / 2.4 = 43.33 and textY = 45 + 28 / 1.5 = 63.67, so the search point is (43
            // + 80, 63) = (123, 63).
            double textX = button.Location.X + (button.Width - textSize.Width) / 2.4;
            double textY = button.Location.Y + (button.Height - textSize.Height) / 1.5;

            int buttonLength = TextRenderer.MeasureText(button.Text, button.Font).Width;

            // The search covers only the page's direct children, and the match must be exact to
            // the pixel.
            return this.Controls.Cast<System.Windows.Forms.Control>().FirstOrDefault(c => c is System.Windows.Forms.Label && c.Location == new System.Drawing.Point((int)textX + buttonLength, (int)textY));
        }

        #endregion 点击事件



        #region 网络请求

        /// <summary>
        /// Fetches the package list with an empty request body and builds the buttons from it. The
        /// call returns its reply directly, so the Initialize handler waits for it.
        /// </summary>
        private void GetSetmealList()
        {
            try
            {
                // An empty reply leaves the panel empty, since it was already cleared in the
                // Initialize handler.
                string str = HttpHelper.HttpPostWeb(ApiHttpHelper.tcpayList, "");

                if (!string.IsNullOrEmpty(str))
                {
                    ApiSetmeaList data = JsonConvert.DeserializeObject<ApiSetmeaList>(str);
                    List<GetSetmealListVo> model_1 = new List<GetSetmealListVo>();
                    List<SetmealDetails> model_2 = new List<SetmealDetails>();
                    // A reply without a dt list throws here, and the catch below only logs it.
                    foreach (var item in data.dt)
                    {
                        model_1.Add(item);
                        model_2.AddRange(item.setmealDetailsList);
                    }
                    //创建按钮
                    CreateButtons(model_1, model_2);
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("获取套餐列表错误:".Mu() + ex.Message);
            }
        }

        #endregion 网络请求

        /// <summary>
        /// Clicking the icon beside the first radio button selects that button, which PayZF treats
        /// as Alipay.
        /// </summary>
        private void uiLabel6_Click(object sender, EventArgs e)
        {
            uiRadioButton1.Checked = true;
        }

        /// <summary>
        /// Clicking the icon beside the second radio button selects that button, which PayZF treats
        /// as WeChat.
        /// </summary>
        private void uiLabel7_Click(object sender, EventArgs e)
        {
            uiRadioButton2.Checked = true;
        }
    }
}
