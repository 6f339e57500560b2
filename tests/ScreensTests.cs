/*
 * Opens FMain and FMain4k, the settings page and the recharge record page against the test server,
 * and checks what they show after loading, menu clicks, a balance refresh, region changes and
 * paging. Handler calls a form's private event handler through reflection, passing the named
 * control as sender, so the tests run the same code a click would. Pump runs the message loop for
 * a fixed time so that timers and asynchronous replies are handled. Shown reads the PageIndex of
 * the page in the selected tab. Recharge fills an account with records of known worth, so balances
 * and record counts can be predicted.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.Model;
using cylanex.Service;
using MultiLangDll;
using Newtonsoft.Json;
using Sunny.UI;
using Xunit;

namespace cylanex.Tests
{
    // The main windows and the settings, recharge-details and version screens, driven in-process against the stand-in server.
    [Collection("server")]
    public class ScreensTests
    {
        readonly ServerFixture server;

        public ScreensTests(ServerFixture server) { this.server = server; }

        // A signed-in account with a saved token, as the login dialog leaves it.
        void Login(string account)
        {
            // The same password serves every account; only the account number has to be new.
            server.Register(account, "pass-s");
            // A failed sign-in fails the test here rather than in a later assertion.
            Assert.Equal("SUCCESS", new LgoinService().Login(account, "pass-s").code);
        }

        // n point recharges through the server's test call: the k-th record of the account is worth k points.
        static void Recharge(string account, int n) => new WebClient().DownloadString(qjbl.Https + $"test/recharge?account={account}&n={n}");

        static void Pump(int ms)
        {
            // Handles pending messages every 10 ms until ms milliseconds have passed, whatever
            // happens on screen.
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();
        }

        /// <summary>
        /// Searches nested controls as well. A missing name throws at [0], so a renamed control
        /// fails the test at once.
        /// </summary>
        static T Find<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];

        /// <summary>
        /// GetMethod returns null for a renamed handler, which makes Invoke throw.
        /// </summary>
        static void Handler(Form f, string method, string sender) =>
            f.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { Find<Control>(f, sender), EventArgs.Empty });

        /// <summary>
        /// Single throws when the selected tab holds no page or more than one.
        /// </summary>
        static int Shown(UIForm f) => f.MainTabControl.SelectedTab.Controls.OfType<UIPage>().Single().PageIndex;

        [Fact]
        public void StartShowsTheSettingsPageAndTheBalanceThatTheRefreshIconAsksAgain()
        {
            Login("13900040001");
            // Records worth 1, 2 and 3 points give the 6 points checked below.
            Recharge("13900040001", 3);
            var f = new FMain();
            f.Show();
            Pump(1500);
            Assert.Equal(11, Shown(f));
            Assert.Equal("6点", Find<UILabel>(f, "uiLabel2").Text);

            // The fourth record is worth 4 points, so the balance becomes 6 + 4 = 10.
            Recharge("13900040001", 1);
            Handler(f, "pictureBox3_Click", "pictureBox3");
            Assert.Equal("10点", Find<UILabel>(f, "uiLabel2").Text);
            f.Close();
        }

        [Fact]
        public void EveryMenuEntrySelectsItsPageInBothMainFormsButNotWhileATranslationRuns()
        {
            Login("13900040002");
            // Both main forms go through the same checks. Each is disposed at the end of its pass.
            foreach (UIForm f in new UIForm[] { new FMain(), new FMain4k() })
            {
                // Top entry A<a> with its sub entries B1..B<n>; page a*10+b, section 6 showing section 4's pages.
                foreach (var (a, n) in new[] { (1, 6), (2, 2), (3, 2), (4, 2), (5, 1), (6, 2), (7, 3), (8, 2) })
                    for (int b = 1; b <= n; b++)
                    {
                        Handler(f, "BtnA_Click", "A" + a);
                        // For example, A6 then B2 shows page 4*10 + 2 = 42.
                        Handler(f, "BtnB_Click", "B" + b);
                        Assert.Equal((a == 6 ? 4 : a) * 10 + b, Shown(f));
                    }

                // For a moment the translation page's button carries the localised stop label,
                // which the forms read as a translation running. The original text is restored
                // before the assertions.
                string text = GJFY124K.gjfy12.uiButton1.Text;
                GJFY124K.gjfy12.uiButton1.Text = "停止".Mu();
                Handler(f, "BtnA_Click", "A5");
                Handler(f, "BtnB_Click", "B1");
                GJFY124K.gjfy12.uiButton1.Text = text;
                // The page is still 82, the last one selected in the loop (A8 then B2).
                Assert.Equal(82, Shown(f));
                // The refusal is shown as a window with this text.
                Assert.Contains(Application.OpenForms.Cast<Form>(), w => w.Text == "正在翻译中,请先停止翻译！");
                f.Dispose();
            }
        }

        [Fact]
        public void ChoosingARegionOnTheSettingsPageUpdatesTheAccount()
        {
            Login("13900040003");
            qjbl.regionCode = "0"; // what GetMeinfo keeps for a new account
            var host = new Form();
            var page = new Setup114K();
            host.Controls.Add(page);
            host.Show();
            page.Show();
            var regions = Find<UIComboBox>(page, "uiComboBox2");
            // The region list holds 7 entries, and the account's region 0 shows as 中国大陆.
            Assert.Equal(7, regions.Items.Count);
            Assert.Equal("中国大陆", regions.Text);

            // Here the chosen index and the stored regionCode are the same value.
            regions.SelectedIndex = 6;
            Assert.Equal("6", qjbl.regionCode);
            // Read back from the server, to confirm that the change was sent and not only kept
            // locally.
            var me = JsonConvert.DeserializeObject<ApiResultList>(HttpHelper.HttpPost(ApiHttpHelper.getMeInfo));
            Assert.Equal("6", JsonConvert.DeserializeObject<GetMeInfoVo>(SymmetryEncrypt.Decrypt(me.dt)).regionCode);
            host.Dispose();
        }

        [Fact]
        public void RechargeDetailsPageThroughTheListAndChangeThePageSize()
        {
            Login("13900040004");
            // 25 records, worth 1 to 25 points.
            Recharge("13900040004", 25);
            var host = new Form();
            var page = new CZDetail44K();
            host.Controls.Add(page);
            host.Show();
            page.Show(); // Initialize picks 10 rows a page, which loads page 1
            var grid = Find<DataGridView>(page, "uiDataGridView1");
            var pager = Find<Trans.Ctrls.UIPage4K>(page, "uiPage1");
            string[] Amounts() => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value).ToArray();
            // Range(from, to) counts down from from to to, e.g. Range(25, 16) gives "25" … "16".
            string[] Range(int from, int to) => Enumerable.Range(to, from - to + 1).Reverse().Select(k => k.ToString()).ToArray();

            Assert.Equal("共25条记录", Find<UILabel>(page, "uiLabel3").Text);
            Assert.Equal(Range(25, 16), Amounts()); // newest first
            // 25 records at 10 a page need 3 pages.
            Assert.Equal(3, pager.PageCount);
            pager.ActivePage = 3;
            Assert.Equal(Range(5, 1), Amounts());
            Assert.Equal(3, Find<UITextBox>(page, "uiTextBox1").IntValue);

            Find<UIComboBox>(page, "uiComboBox1").SelectedIndex = 1; // 20 条/页: page 3 is past the end
            Pump(500);
            // At 20 a page, 25 records need 2 pages. The active page drops from 3 to 2, which
            // holds the oldest 5 records.
            Assert.Equal(2, pager.PageCount);
            Assert.Equal(2, pager.ActivePage);
            Assert.Equal(Range(5, 1), Amounts());
            Assert.Equal(2, Find<UITextBox>(page, "uiTextBox1").IntValue);
            pager.ActivePage = 1;
            // Page 1 holds the 20 newest records, 25 down to 6.
            Assert.Equal(Range(25, 6), Amounts());
            host.Dispose();
        }

        [Fact]
        public void VersionLabelOfTheMainFormSaysWhenTheServerHasANewerVersion()
        {
            Login("13900040005");
            string current = qjbl.appCurVer;
            try
            {
                qjbl.appCurVer = "1.2.0"; // the server reports 1.3.0 (appsettings Backend:AppVersion)
                var f = new FMain4k();
                f.Show();
                Pump(500);
                // A newer server version is shown on the main form's version label.
                Assert.Equal("1.3.0.0版本已经上线，快去更新吧！", Find<UILabel>(f, "uiLabel3").Text);
                Assert.Equal(qjbl.Https + "download/cylaNex.exe", qjbl.updateVerUrl);
                // A download that fails (here a missing file) starts nothing and gives the update button back.
                var about = new FAbout4k();
                about.Show();
                // Hidden first, so the loop below can see the download give it back.
                Find<UIButton>(about, "uiButton1").Hide();
                about.DownLoad(qjbl.Https + "download/missing.exe", System.IO.Path.GetTempPath());
                // Waits for up to 100 × 100 ms for the button to show again.
                for (int i = 0; i < 100 && !Find<UIButton>(about, "uiButton1").Visible; i++) Pump(100);
                Assert.True(Find<UIButton>(about, "uiButton1").Visible);
                about.Close();
                f.Close();

                qjbl.appCurVer = current;
                var same = new UILabel();
                // With the real version restored, GetCheVer writes nothing into a fresh label.
                CheckVersion.GetCheVer(same);
                Assert.Equal("", same.Text);
            }
            finally { qjbl.appCurVer = current; }
        }
    }
}
