/*
 * Drives the document translation pages FileTran21 and FileTranDetail22 in host forms against
 * ServerFixture. Each test uses its own account and its own temporary working directory, where
 * downloaded translations land. Translate fills page 21's language boxes and path, clicks start
 * and pumps events until the page writes its result line. The history tests then open page 22 and
 * read its bound rows. The asserts show a price of 0.1 point per started thousand characters: 7 or
 * 1000 characters cost 0.1, and 1001 cost 0.2.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using cylanex.Model;
using cylanex.Service;
using Xunit;

namespace cylanex.Tests
{
    // Document translation (pages 21 and 22) driven in-process against the stand-in server.
    [Collection("server")]
    public class FileTranTests : IDisposable
    {
        readonly ServerFixture server;
        readonly string dir = Path.Combine(Path.GetTempPath(), "filetran-" + Guid.NewGuid().ToString("N"));
        readonly string cwd = Environment.CurrentDirectory;
        readonly Form host21 = new Form(), host22 = new Form();
        FileTran21 page21;
        FileTranDetail22 page22;

        public FileTranTests(ServerFixture server)
        {
            this.server = server;
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir; // the translations are saved under 文档翻译 here
        }

        public void Dispose()
        {
            host21.Dispose();
            host22.Dispose();
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }

        // A new account holding the given points (credited by the test's own call), signed in.
        void User(string account, string points)
        {
            // The account is registered and signed in, then credited through the server's
            // test/points call by account number; a zero balance skips that call.
            server.Register(account, "pw");
            new LgoinService().Login(account, "pw");
            if (points != "0") new WebClient().DownloadString(qjbl.Https + "test/points?account=" + account + "&points=" + points);
        }

        static void Pump(Func<bool> until, int seconds = 10)
        {
            // Unlike the Pump of the live tests, this one returns quietly on timeout, and the
            // assert that follows is what fails.
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !until() && DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
        }

        T Show<T>(Form host, T page) where T : Form
        {
            host.Controls.Add(page);
            host.Show();
            page.Show(); // as UIForm.AddPage does: Load raises Initialize
            return page;
        }

        string Doc(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        // Clicks 开始翻译 and waits for the check, the upload and the start; the result line of the page.
        string Translate(string path)
        {
            // The same FileTran21 is reused for every call in a test, so the result label is
            // cleared below to tell the new result from the previous one.
            if (page21 == null) page21 = Show(host21, new FileTran21());
            page21.uiComboBox1.SelectedIndex = page21.uiComboBox1.Items.Cast<Langguage>().ToList().FindIndex(l => l.languageCode == "zh-Hans");
            page21.uiComboBox2.SelectedIndex = page21.uiComboBox2.Items.Cast<Langguage>().ToList().FindIndex(l => l.languageCode == "en");
            page21.uiLabel7.Text = "";
            page21.uiTextBox1.Text = path;
            page21.uiButton2.PerformClick();
            // The wait ends once the button is enabled again and uiLabel7 holds a new message.
            Pump(() => page21.uiButton2.Enabled && page21.uiLabel7.Text != "");
            return page21.uiLabel7.Text;
        }

        /// <summary>
        /// The history grid is data bound, so each row's DataBoundItem is the GetTranslateListVo it
        /// shows.
        /// </summary>
        GetTranslateListVo[] Rows => page22.uiDataGridView1.Rows.Cast<DataGridViewRow>().Select(r => (GetTranslateListVo)r.DataBoundItem).ToArray();

        [Fact]
        public void UploadAndStartChargesByCharactersAndTheHistoryShowsIt()
        {
            User("13700000001", "1");
            // 你好 and Hello give 2 + 5 = 7 counted characters (the newlines are not counted),
            // priced 0.1; the 1001 characters then cost 0.2, so the balance of 1 drops to 0.7.
            Assert.Equal("本文档共 7 字，需 0.1 点，已开始翻译", Translate(Doc("会议.txt", "你好\n\nHello\n")));
            Assert.Equal("本文档共 1001 字，需 0.2 点，已开始翻译", Translate(Doc("long.txt", new string('字', 1001))));
            Assert.Equal("0.7", Balance());

            page22 = Show(host22, new FileTranDetail22());
            Assert.Equal(new[] { "long.txt", "会议.txt" }, Rows.Select(r => r.sourceFileName));
            Assert.Equal(new[] { "0.2点", "0.1点" }, Rows.Select(r => r.translateTotalPriceStr));
            Assert.Equal("共2条记录", page22.uiLabel3.Text);
        }

        [Fact]
        public void HistoryRefreshesUntilDoneAndTheTranslationDownloads()
        {
            User("13700000002", "1");
            Translate(Doc("a.txt", "第一行\n\nsecond line"));
            page22 = Show(host22, new FileTranDetail22());
            Assert.Equal("排队中", Rows[0].translateStatusStr);
            // DownloadFile answers null while the record is unfinished, and answers the path of
            // the saved file once it is done.
            Assert.Null(page22.DownloadFile(Rows[0])); // not before it is done
            // StatsTime starts the refresh timer, and the pumps let its ticks reload the rows,
            // first until status 2 and then until the timer turns itself off.
            page22.StatsTime();
            Pump(() => Rows[0].translateStatus == 2);
            Assert.Equal("翻译中", Rows[0].translateStatusStr);
            Pump(() => !page22.timer1.Enabled);
            Assert.Equal("翻译完成", Rows[0].translateStatusStr); // the timer stops once nothing is left to wait for
            string path = page22.DownloadFile(Rows[0]);
            Assert.Equal(Path.Combine(dir, "文档翻译", "a_en.txt"), path);
            // Each non-empty line comes back prefixed with the target code and the blank line
            // between them is kept; the file takes the source name with _en added.
            Assert.Equal("[en] 第一行\n\n[en] second line", File.ReadAllText(path));
        }

        [Fact]
        public void DeleteRemovesTheRecordOnlyWhenTheAnswerIsYes()
        {
            User("13700000003", "1");
            Translate(Doc("a.txt", "one"));
            Translate(Doc("b.txt", "two"));
            page22 = Show(host22, new FileTranDetail22());
            int delete = page22.uiDataGridView1.Columns.Cast<DataGridViewColumn>().Single(c => c.Name == "Column7").Index;
            Click(delete, 0, DialogResult.No);
            Assert.Equal(2, Rows.Length);
            // Row 0 is the newer b.txt, so a Yes leaves only a.txt, and the count label follows.
            Click(delete, 0, DialogResult.Yes);
            Assert.Equal(new[] { "a.txt" }, Rows.Select(r => r.sourceFileName));
            Assert.Equal("共1条记录", page22.uiLabel3.Text);
        }

        [Fact]
        public void PriceCheckRefusesTypeSizeAndTooSmallABalance()
        {
            User("13700000004", "0");
            Assert.Equal("余额不足，请先充值", Translate(Doc("a.txt", "text")));
            new WebClient().DownloadString(qjbl.Https + "test/points?account=13700000004&points=0.1");
            Assert.Equal("不支持的文件格式，仅支持 txt 文档", Translate(Doc("a.docx", "text")));
            Assert.Equal("文件大小不能超过 5 MB", Translate(Doc("big.txt", new string('x', (5 << 20) + 1))));
            // With 0.1 left, 1001 characters need 0.2 and are refused with both figures, while
            // exactly 1000 need 0.1 and bring the balance to 0.
            Assert.Equal("余额不足：本文档共 1001 字，需 0.2 点，当前余额 0.1 点", Translate(Doc("b.txt", new string('x', 1001))));
            Assert.Equal("本文档共 1000 字，需 0.1 点，已开始翻译", Translate(Doc("c.txt", new string('x', 1000))));
            Assert.Equal("0", Balance());
        }

        // The balance as the main window shows it (meInfo/getMeInfo's balanceStr).
        static string Balance()
        {
            // Posts to getMeInfo, decrypts r.dt into a GetMeInfoVo and answers its balanceStr, for
            // example 0.7 after the first test's two uploads.
            var r = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResultList>(ApiHttp.HttpHelper.HttpPost(ApiHttp.ApiHttpHelper.getMeInfo));
            return Newtonsoft.Json.JsonConvert.DeserializeObject<GetMeInfoVo>(EncryptHelper.SymmetryEncrypt.Decrypt(r.dt)).balanceStr;
        }

        // Clicks a cell of the history grid; a timer answers the confirm box that the click opens.
        void Click(int column, int row, DialogResult answer)
        {
            // The timer ticks inside the confirm box's modal loop, answers the first modal form it
            // sees and then stops.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box != null) { timer.Stop(); box.DialogResult = answer; }
            };
            timer.Start();
            typeof(FileTranDetail22).GetMethod("uiDataGridView1_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page22, new object[] { page22.uiDataGridView1, new DataGridViewCellEventArgs(column, row) });
            timer.Dispose();
        }
    }
}
