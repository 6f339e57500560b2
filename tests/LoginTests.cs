/*
 * Drives the login, code-login, registration, password-reset and QR windows in-process and checks
 * their results through the shared globals in qjbl, the saved settings and fresh LgoinService
 * logins. Each test shows a real form, fills its text boxes by control name and presses its
 * buttons. RequestCode answers the captcha dialog that a get-code click opens, and Tip reads and
 * closes the message windows that rejected input produces. The constructor resets the login flag
 * and the countdown, so every test starts logged out with a full 60-second countdown.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using cylanex.Model;
using cylanex.Service;
using cylanex.Untils;
using Sunny.UI;
using Xunit;

namespace cylanex.Tests
{
    // The login, registration, password-reset and QR windows driven in-process against the stand-in server.
    [Collection("server")]
    public class LoginTests : IDisposable
    {
        readonly ServerFixture server;
        /// <summary>
        /// Kept open for the whole test because AssertLoggedIn checks that a login filled this
        /// page's region combo box; Dispose releases it.
        /// </summary>
        readonly Setup114K setup = new Setup114K(); // the settings page whose region list a login loads

        public LoginTests(ServerFixture server)
        {
            this.server = server;
            qjbl.dl = 0; // at a login window nobody is logged in
            qjbl.second = 60;
        }

        public void Dispose() => setup.Dispose();

        /// <summary>
        /// Searches the whole control tree, and indexing the first match throws if no control has
        /// that name, so a renamed control fails the test at this call.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];
        static void Set(Form f, string name, string text) => Find<TextBox>(f, name).Text = text;
        static void Click(Form f, string name) => Find<Button>(f, name).PerformClick();

        /// <summary>
        /// A null account leaves the account box as the form set it, which the input-check test
        /// relies on to start with empty fields.
        /// </summary>
        static T Shown<T>(T f, string account = null) where T : Form
        {
            f.Show();
            if (account != null) Set(f, "uiTextBox1", account);
            return f;
        }

        // The text of the tip that is showing (the tips are closed).
        static string Tip()
        {
            // Matches on the type name alone and closes every match, so a tip left over from an
            // earlier check cannot be read twice; the result is null when no tip opened.
            var tips = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "Tip").ToList();
            tips.ForEach(t => t.Close());
            return tips.LastOrDefault()?.Text;
        }

        // Clicks the get-code button and answers the captcha dialog it opens with the captcha the server printed.
        void RequestCode(Form owner, string account)
        {
            // The timer is started before the click because the dialog is answered while the click
            // is still running, and this UI timer ticks meanwhile; it polls every 100 ms and stops
            // at the first visible dialog so the answer is entered once.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                FRequestCode4K dialog = Application.OpenForms.OfType<FRequestCode4K>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                Set(dialog, "uiTextBox1", server.Printed("captcha", account));
                Click(dialog, "uiButton1");
            };
            timer.Start();
            Click(owner, "uiButton2");
            timer.Dispose();
            // A finished request leaves the button disabled and labelled with a number of seconds,
            // such as "60s".
            Assert.Matches("^[0-9]+s$", Find<Button>(owner, "uiButton2").Text); // the countdown runs
            Assert.False(Find<Button>(owner, "uiButton2").Enabled);
        }

        void AssertLoggedIn()
        {
            // A login sets the flag to 1 and stores a 32-character token both in the globals and
            // in the saved settings.
            Assert.Equal(1, qjbl.dl);
            Assert.Equal(32, Settings.Default.token.Length);
            Assert.Equal(qjbl.token, Settings.Default.token);
            Assert.NotNull(setup.uiComboBox2.DataSource); // the region list loaded
        }

        [Fact]
        public void PasswordLoginSavesTheTokenAndClosesTheWindow()
        {
            server.Register("13800000101", "pass-101");
            var login = Shown(new FLogin4K(), "13800000101");
            Set(login, "uiTextBox2", "pass-101");
            // The agreement box has to be ticked, or the login stops with the agreement tip shown
            // in the input-check test.
            Find<CheckBox>(login, "uiCheckBox1").Checked = true;
            Click(login, "uiButton1");
            AssertLoggedIn();
            Assert.Equal("", Settings.Default.mima); // the password is not kept in the settings file
            Assert.True(login.IsDisposed);
            Assert.Null(FLogin4K.fLogin4k); // the next logout opens a new one
        }

        [Fact]
        public void CodeLoginWithTheCaptchaAndTheCode()
        {
            server.Register("13800000102", "pass-102");
            var login = Shown(new FLoginByCode4K(), "13800000102");
            RequestCode(login, "13800000102");
            Set(login, "uiTextBox2", server.Printed("code", "13800000102"));
            Find<CheckBox>(login, "uiCheckBox1").Checked = true;
            Click(login, "uiButton1");
            AssertLoggedIn();
            Assert.True(login.IsDisposed);
            // The countdown started by RequestCode is back at 60 once the window has been
            // disposed.
            Assert.Equal(60, qjbl.second); // the countdown ended with its window
        }

        [Fact]
        public void RegistrationThenPasswordLogin()
        {
            var register = Shown(new FRegister4K(), "user103@example.com");
            RequestCode(register, "user103@example.com");
            Set(register, "uiTextBox2", server.Printed("code", "user103@example.com"));
            Set(register, "uiTextBox3", "pass-103");
            Set(register, "uiTextBox4", "pass-103");
            Find<CheckBox>(register, "uiCheckBox1").Checked = true;
            Click(register, "uiButton1");
            Assert.True(register.IsDisposed);
            // The account only exists if registration succeeded, so a fresh password login through
            // the service proves it.
            Assert.Equal("SUCCESS", new LgoinService().Login("user103@example.com", "pass-103").code);
        }

        [Fact]
        public void PasswordResetReplacesThePassword()
        {
            server.Register("13800000104", "old-104");
            var reset = Shown(new ForgetPwd4K(), "13800000104");
            RequestCode(reset, "13800000104");
            Set(reset, "uiTextBox2", server.Printed("code", "13800000104"));
            Set(reset, "uiTextBox3", "new-104");
            Set(reset, "uiTextBox4", "new-104");
            Click(reset, "uiButton1");
            Assert.True(reset.IsDisposed);
            // The old password now gets the wrong-account-or-password message and only the new one
            // logs in.
            Assert.Equal("账号或密码错误", new LgoinService().Login("13800000104", "old-104").message);
            Assert.Equal("SUCCESS", new LgoinService().Login("13800000104", "new-104").code);
        }

        [Fact]
        public void QrLoginWhenConfirmedAndNotWhenCancelled()
        {
            server.Register("13800000105", "pass-105");
            // The poll handler is called through reflection, so each poll happens exactly when the
            // test needs it instead of on the form's timer.
            MethodInfo poll = typeof(FWXLoginCode).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            var qr = Shown(new FWXLoginCode());
            Assert.NotNull(Find<PictureBox>(qr, "pictureBox1").Image);
            // The sign-in address the server printed for the code shown; requesting it with
            // cancel=1 cancels the scan.
            string url = server.Printed("qr", "sign-in");
            poll.Invoke(qr, new object[] { null, EventArgs.Empty }); // not scanned yet: waits
            Assert.False(qr.IsDisposed);
            new WebClient().DownloadString(url + "?cancel=1");
            poll.Invoke(qr, new object[] { null, EventArgs.Empty });
            Assert.Equal("已取消登录，点击二维码刷新", Find<Label>(qr, "uiLabel1").Text);
            Assert.Equal(0, qjbl.dl);

            // Clicking the picture makes a new code, so a new address is read before confirming.
            typeof(FWXLoginCode).GetMethod("pictureBox1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(qr, new object[] { null, EventArgs.Empty }); // a new code
            url = server.Printed("qr", "sign-in");
            // The UTF-8 encoding is set so the confirmation page's Chinese text can be matched.
            Assert.Contains("已确认", new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(url + "?account=13800000105&pwd=pass-105"));
            poll.Invoke(qr, new object[] { null, EventArgs.Empty });
            AssertLoggedIn();
            Assert.True(qr.IsDisposed);
        }

        [Fact]
        public void InputChecksStopBeforeAnyCall()
        {
            // An 11-digit number starting with 1 or an address with a dot after the @ is accepted;
            // 10 digits, a leading 2 or a bare "a@" are not.
            Assert.True("13800000000".isPhoneEnmil());
            Assert.True("a.b@example.com".isPhoneEnmil());
            Assert.False("1380000000".isPhoneEnmil());
            Assert.False("23800000000".isPhoneEnmil());
            Assert.False("a@".isPhoneEnmil());

            var login = Shown(new FLogin4K());
            var code = Shown(new FLoginByCode4K());
            var register = Shown(new FRegister4K());
            var reset = Shown(new ForgetPwd4K());
            Form[] all = { login, code, register, reset };
            foreach (Form f in all)
            {
                // Each window checks in order: empty fields, then the account format, then, for
                // registration and reset, matching passwords, and then the agreement box; every
                // step here fails exactly one check to reach the next.
                Click(f, "uiButton1");
                Assert.Contains("请输入账号", Tip()); // empty fields
                Set(f, "uiTextBox1", "1380000");
                Set(f, "uiTextBox2", "x");
                if (f != login && f != code) { Set(f, "uiTextBox3", "p1"); Set(f, "uiTextBox4", "p2"); }
                Click(f, "uiButton1");
                Assert.Equal("手机号码或邮箱不正确!", Tip());
                Set(f, "uiTextBox1", "13800000106");
                Click(f, "uiButton1");
                Assert.Equal(f == login || f == code ? "请先勾选用户协议!" : "两次输入的密码不一致!", Tip());
            }
            // With equal passwords registration moves on to the agreement check; reset has no
            // agreement box.
            Set(register, "uiTextBox4", "p1");
            Click(register, "uiButton1");
            Assert.Equal("请先勾选用户协议!", Tip());
            Set(register, "uiTextBox1", "1380000");
            // A malformed account is rejected before any dialog opens, so the button stays enabled
            // and no countdown starts.
            Click(register, "uiButton2"); // get code: checked before the captcha dialog opens
            Assert.Equal("手机号码或邮箱不正确!", Tip());
            Assert.True(Find<Button>(register, "uiButton2").Enabled);
            Assert.Equal(0, qjbl.dl);

            // A wrong captcha is refused and replaced by a new one.
            FRegister4K.register = null; ForgetPwd4K.forgetPwd = null; FLoginByCode4K.fLoginByCode = null;
            // The captcha dialog is given its account and type directly, after the static
            // references of the three code windows are cleared.
            qjbl.accountNum = "13800000106"; qjbl.regType = 0;
            var captcha = Shown(new FRequestCode4K());
            string first = server.Printed("captcha", "13800000106");
            // Picks whichever of two fixed answers differs from the printed captcha, so the answer
            // is wrong in every case.
            Set(captcha, "uiTextBox1", first == "0000" ? "1111" : "0000");
            Click(captcha, "uiButton1");
            Assert.Equal("图形验证码错误或已过期", Tip());
            // Reads the replacement captcha that the refusal produced.
            server.Printed("captcha", "13800000106");
            captcha.Close();
            // Set before each login window is closed, as the existing note explains, so closing it
            // does not end the test process.
            qjbl.isyzmdl = 2; // closed as when switching windows: a login window closed without a login ends the program
            login.Close();
            qjbl.isyzmdl = 2;
            code.Close();
            register.Close();
            reset.Close();
        }
    }
}
