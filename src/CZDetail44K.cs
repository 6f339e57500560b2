/*
 * Shows a paged list of recharge records in a grid. The page-size combo, the pager and the jump
 * button all go through uiPage1_PageChanged, which calls GetRechargeDetauk. That method posts the
 * page request and checks the response token code. It then decrypts the payload, checks it against
 * its MD5 and binds the rows. The number of rows per page lives in the static i_conut, so every
 * instance of this page shares it.
 */
namespace cylanex {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using EncryptHelper;
    using lanmelia.ApiHttp.Uitis;
    using MultiLangDll;
    using Newtonsoft.Json;
    using cylanex.ApiHttp;
    using cylanex.EnumHelper;
    using cylanex.Model;
    using cylanex.Untils;
    using Sunny.UI;

    public class CZDetail44K : UIPage {
        
        /// <summary>
        /// Sent as pageSize on every request. It is static, so a size chosen on one instance
        /// carries over to later ones.
        /// </summary>
        static int i_conut = 10; //页显示条数

        private IContainer components;
        private UIPanel uiPanel1;
        private UIDataGridView uiDataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private UILabel uiLabel3;
        private UILabel uiLabel2;
        private UITextBox uiTextBox1;
        private UIButton uiButton1;
        private UIComboBox uiComboBox1;
        private global::Trans.Ctrls.UIPage4K uiPage1;
                
        public CZDetail44K() {
            InitializeComponent();
        }

        public override void Init() {
            base.Init();
            // Each time the page is initialised, the pager starts again at page 1.
            this.uiPage1.ActivePage = 1;
        }

        private void CZDetail44K_Load(object sender, EventArgs e) {
            //请切换窗体提示文字
            LanguageSet.localizeForm(this);
        }
        
        //页面初始化
        private void CZDetail44K_Initialize(object sender, EventArgs e) {
            //首先根据状态切换语言
            this.uiComboBox1.Items.Clear();
            this.uiComboBox1.Items.Add("10 条/页".Mu());
            this.uiComboBox1.Items.Add("20 条/页".Mu());
            this.uiComboBox1.Items.Add("50 条/页".Mu());
            // This header font, 12 pt, replaces the 10.5 pt set in InitializeComponent.
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle.Font=new Font("微软雅黑",12F,FontStyle.Regular);
            this.uiComboBox1.SelectedIndex = 0;
        }
        
        //充值记录
        private void uiDataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            //给谁的设置颜色
            if (e.RowIndex >= 0 && e.ColumnIndex >= 2) {
                // Column index 2 and above (time and amount) are drawn blue. The selection colour
                // is set as well, so selected rows do not turn black. RowIndex -1 is the header
                // row, so the header is skipped.
                e.CellStyle.ForeColor = Color.FromArgb(27,143,255);
                e.CellStyle.SelectionForeColor=Color.FromArgb(27,143,255);
            }
        }

        /// <summary>
        /// Draws a 1-pixel grey line across the full page width at y = 41.
        /// </summary>
        private void uiDataGridView1_Paint(object sender, PaintEventArgs e) {
            //画出分隔线
            GraphicsEx.DrawLine(e.Graphics, Color.FromArgb(224, 224, 224), 0, 41, this.Width, 41, false, 1);
        }

        /// <summary>
        ///     获取充值明细
        /// </summary>
        /// <param name="pageIndex">当前页面</param>
        /// <param name="count">页面条数</param>
        private void GetRechargeDetauk(int pageIndex,int count) {
            // Any failure here, such as network, JSON, decryption or a bad date, is logged, and
            // the grid keeps its old rows.
            try {
                RequestPo<PageParm> param=new RequestPo<PageParm>();
                PageParm pagePamr=new PageParm();
                //设置参
                pagePamr.pageNum = pageIndex;
                // The page size comes from the static field, not from the count parameter.
                pagePamr.pageSize = CZDetail44K.i_conut;
                string pageJson = JsonConvert.SerializeObject(pagePamr);
                string sHttpJson = SerializeObjectUitils.GetReslutJson(pageJson, param, pagePamr);

                //获取充值明细
                string getRechargeDetailListStr = HttpHelper.HttpPost(ApiHttpHelper.GetRechargeDetailList,sHttpJson);

                //得到充值列表对象
                ApiResultCardDetalil getRechargeDetailList = JsonConvert.DeserializeObject<ApiResultCardDetalil>(getRechargeDetailListStr);
               
                // If the token check fails for the response code, the method returns and leaves
                // the grid and pager unchanged.
                if (!TokenUitilsCode.GetTokenVerifyCode(getRechargeDetailList.code)) {//token 解析 未通过
                    return;
                }

                //获取成功不成功
                if (getRechargeDetailList.code.Equals(ApiEnum.成功)) {
                    // The data field is encrypted. After decryption, its MD5 must equal the
                    // response's m5 field before anything is bound.
                    string str_dt = SymmetryEncrypt.Decrypt(getRechargeDetailList.dt);
                    
                    //对数据验证
                    string dt = SymmetryEncrypt.GetMD5(str_dt);
                    
                    // On a mismatch nothing is bound and no message is shown.
                    if (getRechargeDetailList.m5.Equals(dt)) {
                        //验证通过
                        IPage iPage = JsonConvert.DeserializeObject<IPage>(str_dt);
                        this.uiDataGridView1.AutoGenerateColumns = false;
                        this.uiDataGridView1.AllowUserToResizeColumns=false;
                        List<GetRechargeDetailListVo>  getRechargeDetailVos=new List<GetRechargeDetailListVo>();
                        //绑定数据
                        foreach (var t in iPage.list) {
                            // createTime arrives as a numeric string. It is turned into a date
                            // text in place, and a non-numeric value throws and ends up in the
                            // catch.
                            t.createTime = DateTimeHelper.GetDateTime(double.Parse(t.createTime));
                            getRechargeDetailVos.Add(t);
                        }
                        // The server's total and page size replace the design-time 1000 and 10, so
                        // the pager shows the real page count.
                        this.uiPage1.TotalCount = iPage.total;
                        this.uiPage1.PageSize = iPage.pageSize;
                        this.uiDataGridView1.DataSource = getRechargeDetailVos;
                        // For a total of 35, the label reads "共35条记录", with each part localised.
                        this.uiLabel3.Text = "共".Mu()+ iPage.total + "条记录".Mu();
                    }
                }

            }
            catch (Exception exception) {
                HttpErrorLog.HttpPostErrLog("获取充值明细".Mu(),exception.Message, ApiHttpHelper.GetRechargeDetailList);
                Log4net.WriteLog("获取充值明细".Mu(),exception);
            }
        }
            

        private void uiPage1_PageChanged(object sender, object pagingSource, int pageIndex, int count) {
            // Mirrors the current page into the jump box, so the combo handler and the jump button
            // reload this page.
            this.uiTextBox1.IntValue = pageIndex;
            this.GetRechargeDetauk(pageIndex, CZDetail44K.i_conut);
        }
        
        private void uiButton1_Click(object sender, EventArgs e) {
            //跳转页面
            this.uiPage1.ActivePage = this.uiTextBox1.IntValue;
            this.uiPage1_PageChanged(this.uiPage1.ActivePage,null,this.uiTextBox1.IntValue,CZDetail44K.i_conut);
        }

        private void uiComboBox1_SelectedValueChanged(object sender, EventArgs e) {
            //根据状态判断及编辑条数
            if (this.uiComboBox1.SelectedItem.ToString().Contains("10 条/页".Mu())) {
                CZDetail44K.i_conut = 10;
                this.uiPage1_PageChanged(this.uiPage1.ActivePage,null,this.uiTextBox1.IntValue,CZDetail44K.i_conut);
            }
            
            if (this.uiComboBox1.SelectedItem.ToString().Contains("20 条/页".Mu())) {
                CZDetail44K.i_conut = 20;
                this.uiPage1_PageChanged(this.uiPage1.ActivePage,null,this.uiTextBox1.IntValue,CZDetail44K.i_conut);
            }
            
            if (this.uiComboBox1.SelectedItem.ToString().Contains("50 条/页".Mu())) {
                CZDetail44K.i_conut = 50;
                this.uiPage1_PageChanged(this.uiPage1.ActivePage,null,this.uiTextBox1.IntValue,CZDetail44K.i_conut);
            }
            
        }

        /// <summary>
        /// Releases the designer components along with the page.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and reads layout and texts from the resources. It wires PageChanged,
        /// CellPainting, Paint, Click, SelectedValueChanged, Initialize and Load. Columns 1 to 4
        /// bind rechargeTypeStr, recharStuas, createTimeStr and rechargeMoneyStr.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CZDetail44K));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.uiPanel1 = new UIPanel();
            this.uiPage1 = new global::Trans.Ctrls.UIPage4K();
            this.uiDataGridView1 = new UIDataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.uiLabel3 = new UILabel();
            this.uiLabel2 = new UILabel();
            this.uiTextBox1 = new UITextBox();
            this.uiButton1 = new UIButton();
            this.uiComboBox1 = new UIComboBox();
            this.uiPanel1.SuspendLayout();
            ((ISupportInitialize)(this.uiDataGridView1)).BeginInit();
            base.SuspendLayout();
            this.uiPanel1.Controls.Add(this.uiPage1);
            this.uiPanel1.Controls.Add(this.uiDataGridView1);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiLabel2);
            this.uiPanel1.Controls.Add(this.uiTextBox1);
            this.uiPanel1.Controls.Add(this.uiButton1);
            this.uiPanel1.Controls.Add(this.uiComboBox1);
            this.uiPanel1.FillColor = Color.White;
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Radius = 0x19;
            this.uiPanel1.RectColor = Color.Silver;
            this.uiPanel1.Style = UIStyle.Custom;
            this.uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPage1.FillColor = Color.White;
            resources.ApplyResources(this.uiPage1, "uiPage1");
            this.uiPage1.Name = "uiPage1";
            this.uiPage1.PagerCount = 5;
            this.uiPage1.PageSize = 10;
            this.uiPage1.RadiusSides = UICornerRadiusSides.None;
            this.uiPage1.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPage1.ShowText = false;
            this.uiPage1.Style = UIStyle.Custom;
            this.uiPage1.StyleCustomMode = true;
            this.uiPage1.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPage1.TotalCount = 0x3e8;
            this.uiPage1.PageChanged += new Trans.Ctrls.UIPage4K.OnPageChangeEventHandler(this.uiPage1_PageChanged);
            this.uiDataGridView1.AllowUserToAddRows = false;
            this.uiDataGridView1.AllowUserToDeleteRows = false;
            this.uiDataGridView1.AllowUserToResizeColumns = false;
            this.uiDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.uiDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.uiDataGridView1.BackgroundColor = Color.White;
            this.uiDataGridView1.BorderStyle = BorderStyle.None;
            this.uiDataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.uiDataGridView1, "uiDataGridView1");
            this.uiDataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4 });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(214, 235, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.GridColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(0xeb, 0xf3, 0xff);
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 12F);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(0x30, 0x30, 0x30);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 0xff);
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.uiDataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 10.5F);
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(214, 235, 255);
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView1.RowTemplate.Height = 0x2a;
            this.uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 0xff);
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.uiDataGridView1.StripeOddColor = Color.White;
            this.uiDataGridView1.Style = UIStyle.Custom;
            this.uiDataGridView1.StyleCustomMode = true;
            this.uiDataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(this.uiDataGridView1_CellPainting);
            this.uiDataGridView1.Paint += new PaintEventHandler(this.uiDataGridView1_Paint);
            this.Column1.DataPropertyName = "rechargeTypeStr";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column1.FillWeight = 80f;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.DataPropertyName = "recharStuas";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column2.FillWeight = 200f;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.DataPropertyName = "createTimeStr";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column3.FillWeight = 80f;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column4.DataPropertyName = "rechargeMoneyStr";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column4.FillWeight = 80f;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.BackColor = Color.Transparent;
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = UIStyle.Custom;
            this.uiLabel3.StyleCustomMode = true;
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.BackColor = Color.Transparent;
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            this.uiTextBox1.ButtonSymbolOffset = new Point(0, 0);
            this.uiTextBox1.Cursor = Cursors.IBeam;
            this.uiTextBox1.DoubleValue = 1d;
            resources.ApplyResources(this.uiTextBox1, "uiTextBox1");
            this.uiTextBox1.IntValue = 1;
            this.uiTextBox1.Minimum = 1d;
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.RectColor = Color.Silver;
            this.uiTextBox1.ShowText = false;
            this.uiTextBox1.Style = UIStyle.Custom;
            this.uiTextBox1.StyleCustomMode = true;
            this.uiTextBox1.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiTextBox1.Type = UITextBox.UIEditType.Integer;
            this.uiTextBox1.Watermark = "";
            this.uiButton1.Cursor = Cursors.Hand;
            resources.ApplyResources(this.uiButton1, "uiButton1");
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Style = UIStyle.Custom;
            this.uiButton1.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.uiComboBox1.DataSource = null;
            this.uiComboBox1.DropDownStyle = UIDropDownStyle.DropDownList;
            this.uiComboBox1.FillColor = Color.White;
            resources.ApplyResources(this.uiComboBox1, "uiComboBox1");
            this.uiComboBox1.ItemHeight = 50;
            this.uiComboBox1.Name = "uiComboBox1";
            this.uiComboBox1.RectColor = Color.Silver;
            this.uiComboBox1.Style = UIStyle.Custom;
            this.uiComboBox1.StyleCustomMode = true;
            this.uiComboBox1.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiComboBox1.Watermark = "";
            this.uiComboBox1.SelectedValueChanged += new EventHandler(this.uiComboBox1_SelectedValueChanged);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            resources.ApplyResources(this, "$this");
            base.Controls.Add(this.uiPanel1);
            base.Name = "CZDetail44K";
            base.PageIndex = 73;
            base.RectColor = Color.White;
            base.Style = UIStyle.Custom;
            base.Initialize += new EventHandler(this.CZDetail44K_Initialize);
            this.Load += new EventHandler(this.CZDetail44K_Load);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            ((ISupportInitialize)(this.uiDataGridView1)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
