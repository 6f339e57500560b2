/*
 * Drives the account page, the consumption and recharge record pages and the point and package
 * order pages by hosting each in a plain form, clicking its buttons and checking its labels, grids
 * and the server's record of the account. Each test signs in a fresh account through Login, so the
 * server side starts at a zero balance with no packages. Show hosts a page so its loading runs, C
 * finds controls by name, Buy answers the QR dialog from a timer, and Pay marks an order paid
 * through the server's test call. Me reads the account back through the encrypted getMeInfo call.
 * The shared "server" collection keeps these tests from running in parallel with the other server
 * tests that share the static qjbl fields.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.Model;
using cylanex.Model.WebPay;
using cylanex.Service;
using cylanex.Untils;
using Newtonsoft.Json;
using Sunny.UI;
using Xunit;

namespace cylanex.Tests
{
    // The account, consumption, recharge and payment pages through their own handlers against the running stand-in server.
    [Collection("server")]
    public class RechargeTests : IDisposable
    {
        /// <summary>
        /// Shared by every test in the collection; only its Register is used here.
        /// </summary>
        readonly ServerFixture server;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own host, which Dispose
        /// releases.
        /// </summary>
        readonly Form host = new Form();

        public RechargeTests(ServerFixture server) { this.server = server; }

        public void Dispose() => host.Dispose();

        // A new account, signed in; qjbl.accountNum is what the main form's GetMeinfo would set.
        void Login(string account)
        {
            // Every account gets the same password; only the account number has to be unique
            // across tests.
            server.Register(account, "pw-r");
            new LgoinService().Login(account, "pw-r");
            qjbl.accountNum = account;
        }

        // Shows the page as UIForm.AddPage does: Load raises Initialize, which loads its data.
        T Show<T>(T page) where T : UIPage
        {
            // The pages load their data during these calls, so the assertions made right after
            // Show already see the loaded labels and grids.
            host.Controls.Add(page);
            host.Show();
            page.Show();
            return page;
        }

        /// <summary>
        /// Controls.Find with true searches nested panels too; a missing name makes [0] throw and a
        /// control of another type makes the cast throw, so a renamed control fails the test at
        /// once.
        /// </summary>
        static T C<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        static GetMeInfoVo Me()
        {
            // The reply's dt field is encrypted JSON; it is decrypted and then parsed as the
            // account details.
            var r = JsonConvert.DeserializeObject<ApiResultList>(HttpHelper.HttpPost(ApiHttpHelper.getMeInfo));
            return JsonConvert.DeserializeObject<GetMeInfoVo>(SymmetryEncrypt.Decrypt(r.dt));
        }

        // Clicks 立即购买; a timer reads the QR dialog that opens and closes it. Null when no dialog opened.
        static string Buy(UIPage page)
        {
            // Stays null unless a tick finds the dialog.
            string seen = null;
            // A Forms timer ticks only while a message loop runs on this thread. Between Start and
            // Dispose only the buy click runs, so the timer can tick only while that click pumps
            // messages, as showing the dialog modally does. A dialog opened after the click
            // returns is never seen.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Until the dialog exists, each tick returns here and the timer keeps running.
                FPayQRCode d = Application.OpenForms.OfType<FPayQRCode>().FirstOrDefault();
                if (d == null) return;
                // Stopped first, so that no further tick runs while the dialog is being closed.
                timer.Stop();
                Image qr = C<PictureBox>(d, "pictureBox1").Image;
                // A QR image must be square and wider than 100 pixels, e.g. 200 by 200; only then
                // is the dialog's prompt returned. Otherwise "no QR" makes the assertion fail with
                // a readable value.
                seen = qr.Width == qr.Height && qr.Width > 100 ? C<Label>(d, "uiLabel1").Text : "no QR";
                // Closing the dialog ends its message loop, so the buy click returns and Buy can
                // read seen.
                C<Button>(d, "uiButton1").PerformClick();
            };
            timer.Start();
            C<Button>(page, "uiButton1").PerformClick();
            timer.Dispose();
            return seen;
        }

        /// <summary>
        /// i indexes the panel's whole Controls collection, not only its buttons, so it has to
        /// point at a button or the cast throws.
        /// </summary>
        static void Pack(UIPage page, int i) => ((Button)C<Panel>(page, "uiPanel1").Controls[i]).PerformClick();

        /// <summary>
        /// The order reply's dt.outTradeNo names the order for the server's test payment call.
        /// qjbl.HttpsPay has no trailing slash, hence the leading one in the path. The server's
        /// reply is returned, so a repeated payment can be checked.
        /// </summary>
        static string Pay(string order) =>
            new WebClient().UploadString(qjbl.HttpsPay + "/test/pay/" + JsonConvert.DeserializeObject<ApiQrcodeVo>(order).dt.outTradeNo, "");

        [Fact]
        public void PersonalCenterShowsTheAccountAndAnEmptyPackageList()
        {
            // A fresh account has no balance and no packages, so the grid is empty and the
            // empty-list label is shown.
            Login("13911000001");
            P41 page = Show(new P41());
            Assert.Equal("账号：13911000001", C<Label>(page, "uiLabel2").Text);
            Assert.Equal("昵称：用户0001", C<Label>(page, "uiLabel3").Text);
            Assert.Equal("语音区域：中国大陆", C<Label>(page, "uiLabel4").Text);
            Assert.Equal("余额：0点", C<Label>(page, "uiLabel5").Text);
            Assert.Equal(0, C<DataGridView>(page, "uiDataGridView1").Rows.Count);
            Assert.True(C<Label>(page, "uiLabel7").Visible); // 暂无套餐
        }

        [Fact]
        public void ConsumptionDetailsOfANewAccountAreEmpty()
        {
            // No translation has been charged yet, so the count label reads zero records.
            Login("13911000002");
            XFDetail45 page = Show(new XFDetail45());
            Assert.Equal(0, C<DataGridView>(page, "uiDataGridView1").Rows.Count);
            Assert.Equal("共0条记录", C<Label>(page, "uiLabel3").Text);
        }

        [Fact]
        public void ConsumptionDetailsListTheChargedDocumentTranslationsNewestFirst()
        {
            Login("13911000011");
            // One point is enough for both translations, charged at 0.1 point each.
            new WebClient().DownloadString(qjbl.Https + "test/points?account=13911000011&points=1");
            FileTran21 upload = Show(new FileTran21());
            foreach (string name in new[] { "a.txt", "b.txt" })
            {
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "xf45-" + name);
                System.IO.File.WriteAllText(path, "你好");
                // The language lists are searched by languageCode. FindIndex returns -1 when a
                // code is missing, which clears the selection.
                upload.uiComboBox1.SelectedIndex = upload.uiComboBox1.Items.Cast<Langguage>().ToList().FindIndex(l => l.languageCode == "zh-Hans");
                upload.uiComboBox2.SelectedIndex = upload.uiComboBox2.Items.Cast<Langguage>().ToList().FindIndex(l => l.languageCode == "en");
                // Cleared before each upload, so the wait below can tell when this upload's result
                // arrives.
                upload.uiLabel7.Text = "";
                upload.uiTextBox1.Text = path;
                upload.uiButton2.PerformClick();
                // Pumps messages for up to 10 seconds, until the upload button is enabled again
                // and the result label has text.
                for (DateTime end = DateTime.Now.AddSeconds(10); (!upload.uiButton2.Enabled || upload.uiLabel7.Text == "") && DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
                System.IO.File.Delete(path);
            }
            XFDetail45 page = Show(new XFDetail45());
            var rows = C<DataGridView>(page, "uiDataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (GetExpendDetailListVo)r.DataBoundItem).ToArray();
            // b.txt was uploaded second, so it is listed first.
            Assert.Equal(new[] { "文档翻译 xf45-b.txt", "文档翻译 xf45-a.txt" }, rows.Select(r => r.orderName));
            Assert.All(rows, r => Assert.Equal("0.1点", r.consumeMoneyStr));
            Assert.Equal("共2条记录", C<Label>(page, "uiLabel3").Text);
        }

        [Fact]
        public void PointOrderOpensTheQrWithEachMethodAndLeavesTheBalance()
        {
            Login("13911000003");
            DSCZ42 page = Show(new DSCZ42());
            // The total and the payment method are checked on the preselected pack before any
            // click.
            Assert.Equal("100点", C<Label>(page, "uiLabel12").Text); // the first pack is preselected
            // Alipay is the default method, so the dialog's prompt asks for an Alipay scan.
            Assert.Equal("请使用支付宝扫码支付", Buy(page));
            Assert.True(qjbl.IsZFB);
            // Choosing the second radio button switches the order to WeChat Pay.
            C<UIRadioButton>(page, "uiRadioButton2").Checked = true;
            // Choosing the fifth pack updates the total label.
            Pack(page, 4);
            Assert.Equal("合计:￥170.00", C<Label>(page, "uiLabel3").Text);
            Assert.Equal("请使用微信扫码支付", Buy(page));
            Assert.Equal(0, Me().balance); // the orders stay unpaid
        }

        [Fact]
        public void PackageOrderOpensTheQrWithEachMethodAndAddsNoPackage()
        {
            Login("13911000004");
            TaoCanCZ43 page = Show(new TaoCanCZ43());
            // Checked before any click, on the list exactly as loaded.
            Assert.Equal(10, C<Panel>(page, "uiPanel1").Controls.Count); // the four groups of the server's list
            Assert.Equal("请使用支付宝扫码支付", Buy(page)); // the preselected first package
            C<UIRadioButton>(page, "uiRadioButton2").Checked = true;
            Pack(page, 1);
            // Only the clicked button is selected, and the preselected first one is cleared.
            Assert.Equal(new[] { false, true }, C<Panel>(page, "uiPanel1").Controls.OfType<UIButton>().Take(2).Select(b => b.Selected));
            Assert.Equal("请使用微信扫码支付", Buy(page));
            // An order that is only opened adds no package to the account.
            Assert.Equal(0, Me().setmealCnt);
        }

        [Fact]
        public void LargePackageGroupsGetAButtonForEveryPackageAndNoOverlaps()
        {
            // The page is never shown and loads nothing from the server; its button layout is
            // built straight from the groups made below.
            var page = new TaoCanCZ43();
            SetmealDetails P(int cost, int type, int i) => new SetmealDetails { costType = cost, setmealType = type, setmealId = i, setmealName = "套餐第" + i + "号", dayNum = "30天", currentPriceStr = "1.00", origPriceStr = "2.00" };
            // Each tuple is (costType, setmealType, count); ids start at n*20, so they differ
            // across groups. The counts 13 + 1 + 7 + 7 give the 28 buttons checked below.
            var groups = new[] { (11, 2, 13), (4, 2, 1), (11, 4, 7), (4, 4, 7) }.Select((g, n) => new GetSetmealListVo { title = "组" + n, setmealDetailsList = Enumerable.Range(n * 20, g.Item3).Select(i => P(g.Item1, g.Item2, i)).ToList() }).ToList();
            // CreateButtons is private and is called through reflection; null is passed as its
            // second argument.
            typeof(TaoCanCZ43).GetMethod("CreateButtons", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(page, new object[] { groups, null });
            Panel panel = C<Panel>(page, "uiPanel1");
            Rectangle[] buttons = panel.Controls.OfType<UIButton>().Select(b => b.Bounds).ToArray();
            Assert.Equal(28, buttons.Length);
            // IntersectsWith is also true of a button with itself, so Assert.Single passes only
            // when a button overlaps no other.
            Assert.All(buttons, b => Assert.Single(buttons, o => o.IntersectsWith(b)));
            Assert.All(buttons, b => Assert.True(b.Bottom <= panel.Height));
            foreach (string title in new[] { "uiLabel5", "uiLabel9", "uiLabel11" }) // the groups' titles clear the buttons
                Assert.DoesNotContain(buttons, b => b.IntersectsWith(C<Label>(page, title).Bounds));
            Assert.True(C<Button>(page, "uiButton1").Top >= panel.Bottom); // the order bar stays below
            // The page was never added to a host, so it is disposed here.
            page.Dispose();
        }

        [Fact]
        public void RechargeCardIsRefused()
        {
            Login("13911000005");
            P41 page = Show(new P41());
            // A card number and code the server never issued.
            C<TextBox>(page, "uiTextBox1").Text = "123456789";
            C<TextBox>(page, "uiTextBox2").Text = "abcdefgh";
            C<Button>(page, "uiButton1").PerformClick();
            Assert.Equal("余额：0点", C<Label>(page, "uiLabel5").Text);
            // On a refusal the card number stays in its box. A successful recharge clears it.
            Assert.Equal("123456789", C<TextBox>(page, "uiTextBox1").Text);
            Assert.Equal(0, Me().balance);
        }

        [Fact]
        public void LogoutFromThePersonalCenterOpensTheLoginWindow()
        {
            Login("13911000006");
            P41 page = Show(new P41());
            // Reset first, so the loop below waits for the window that this logout opens.
            FLogin4K.fLogin4k = null;
            C<Button>(page, "uiButton2").PerformClick();
            // Logging out clears the saved token and sets qjbl.dl to 0 before the login window
            // appears.
            Assert.Equal("", Settings.Default.token);
            Assert.Equal(0, qjbl.dl);
            // The login window is built on another thread, so this polls for up to 100 × 50 ms = 5
            // s until its handle exists.
            for (int i = 0; i < 100 && (FLogin4K.fLogin4k == null || !FLogin4K.fLogin4k.IsHandleCreated); i++) Thread.Sleep(50);
            FLogin4K login = FLogin4K.fLogin4k;
            Assert.NotNull(login);
            qjbl.isyzmdl = 2; // closed as when switching windows: a login window closed without a login ends the program
            // The window belongs to its own thread, so Close has to run there through Invoke.
            login.Invoke((Action)login.Close);
        }

        [Fact]
        public void PaidOrdersCreditThePointsAndThePackageAndAddTheRecords()
        {
            Login("13911000007");
            // A point order through the WeChat endpoint, paid at once. Its price has to match the
            // server's price for pack 3.
            Pay(HttpHelper.HttpPostWeb(ApiHttpHelper.dswxPay, JsonConvert.SerializeObject(new DSOrderPo { accountNum = "13911000007", pointId = 3, paySum = "47.5", rechargePoint = "500" })));
            string package = HttpHelper.HttpPostWeb(ApiHttpHelper.tczfbPay, JsonConvert.SerializeObject(new createQrcodePointRechargeWxOrderPo { accountNum = "13911000007", setmealId = 2, currentPrice = "299.00" }));
            // The order's page address comes from the same outTradeNo that Pay uses.
            string url = qjbl.HttpsPay + "/pay/" + JsonConvert.DeserializeObject<ApiQrcodeVo>(package).dt.outTradeNo; // what its QR holds
            Assert.Contains("待支付", new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(url));
            // The first payment changes the page from 待支付 to 已支付. A second payment is answered
            // with DIA001.
            Pay(package);
            Assert.Contains("已支付", new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(url));
            Assert.Contains("DIA001", Pay(package)); // paid once only

            P41 me = Show(new P41());
            // The paid point order raises the balance to 500 points.
            Assert.Equal("余额：500点", C<Label>(me, "uiLabel5").Text);
            DataGridViewRow row = C<DataGridView>(me, "uiDataGridView1").Rows.Cast<DataGridViewRow>().Single();
            // The paid package appears as one row, with its name and its remaining time.
            Assert.Equal(new object[] { "高精版20小时", "20小时0分钟" }, new[] { row.Cells[0].Value, row.Cells[1].Value });

            CZDetail44K records = Show(new CZDetail44K());
            // Joins the type column (0) and the amount column (3) of each record.
            var rows = C<DataGridView>(records, "uiDataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[3].Value).ToArray();
            // Newest first: the package was paid after the points.
            Assert.Equal(new[] { "套餐充值 高精版20小时（支付宝） ￥299.00", "点数充值 500点（微信） ￥47.50" }, rows);
        }
    

        [Fact]
        public void AnIssuedCardRechargesOnceAndOnlyWithItsCode()
        {
            Login("13911000008");
            // The server issues a 100-point card and returns its number and its code.
            var card = JsonConvert.DeserializeObject<CardRechargePo>(new WebClient().UploadString(qjbl.HttpsPay + "/test/card?points=100", ""));
            P41 page = Show(new P41());
            // Fills both boxes and clicks recharge, as a user would.
            void Use(string code)
            {
                C<TextBox>(page, "uiTextBox1").Text = card.cardNum;
                C<TextBox>(page, "uiTextBox2").Text = code;
                C<Button>(page, "uiButton1").PerformClick();
            }
            // A wrong code credits nothing.
            Use("wrong");
            Assert.Equal("余额：0点", C<Label>(page, "uiLabel5").Text);
            Use(card.trxNum);
            Assert.Equal("余额：100点", C<Label>(page, "uiLabel5").Text);
            // A successful recharge clears the card number box.
            Assert.Equal("", C<TextBox>(page, "uiTextBox1").Text);
            Use(card.trxNum); // used up
            // The second use of the same code added nothing.
            Assert.Equal(100, Me().balance);
            CZDetail44K records = Show(new CZDetail44K());
            DataGridViewRow row = C<DataGridView>(records, "uiDataGridView1").Rows.Cast<DataGridViewRow>().Single();
            // A card recharge is recorded with its own type label and the card's points.
            Assert.Equal(new object[] { "卡密充值", "100点" }, new[] { row.Cells[0].Value, row.Cells[3].Value });
        }

        [Fact]
        public void OrdersAreRefusedForAnUnknownAccountOrAPriceNotTheServers()
        {
            Login("13911000009");
            // The token still belongs to the registered account, but the pages now send an account
            // the server does not know.
            qjbl.accountNum = "13911009999";
            Assert.Null(Buy(Show(new DSCZ42()))); // no QR for a refused order
            Assert.Null(Buy(Show(new TaoCanCZ43())));
            // For pack 3 the server's price is 47.5, so 40 is refused with the price-changed
            // message.
            string points = HttpHelper.HttpPostWeb(ApiHttpHelper.dszfbPay, JsonConvert.SerializeObject(new DSOrderPo { accountNum = "13911000009", pointId = 3, paySum = "40", rechargePoint = "500" }));
            Assert.Equal("价格已变动，请刷新后重试", JsonConvert.DeserializeObject<ApiQrcodeVo>(points).message);
            // Package 2 costs 299.00 on the server, so a price of 1 is refused the same way.
            string package = HttpHelper.HttpPostWeb(ApiHttpHelper.tcwxPay, JsonConvert.SerializeObject(new createQrcodePointRechargeWxOrderPo { accountNum = "13911000009", setmealId = 2, currentPrice = "1" }));
            Assert.Equal("价格已变动，请刷新后重试", JsonConvert.DeserializeObject<ApiQrcodeVo>(package).message);
        }
    }
}
