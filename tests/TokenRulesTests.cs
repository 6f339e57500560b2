/*
 * Checks TokenUitilsCode.GetTokenVerifyCode: empty and null codes are refused while the token is
 * kept, other codes pass, and DIA005 clears the token and opens the login window.
 */
using System.Threading;
using cylanex.Untils;
using Xunit;

namespace cylanex.Tests
{
    public class TokenRulesTests
    {
        [Fact]
        public void EmptyCodeIsRefusedWithoutLoggingOutAndOtherCodesPass()
        {
            // The token is set first, so the test can see whether the call keeps it or clears it.
            Settings.Default.token = "t-1";
            Assert.False(TokenUitilsCode.GetTokenVerifyCode(""));
            Assert.False(TokenUitilsCode.GetTokenVerifyCode(null));
            Assert.True(TokenUitilsCode.GetTokenVerifyCode("SUCCESS"));
            Assert.True(TokenUitilsCode.GetTokenVerifyCode("DIA004"));
            Assert.Equal("t-1", Settings.Default.token);
        }

        [Fact]
        public void ExpiredTokenLogsOutAndOpensTheLoginWindow()
        {
            FLogin4K.fLogin4k = null;
            Settings.Default.token = "t-2";
            Assert.False(TokenUitilsCode.GetTokenVerifyCode("DIA005"));
            Assert.Equal("", Settings.Default.token);
            // The login window is built on its own thread; this polls for up to 5 s until its
            // handle exists.
            for (int i = 0; i < 100 && (FLogin4K.fLogin4k == null || !FLogin4K.fLogin4k.IsHandleCreated); i++) Thread.Sleep(50);
            FLogin4K login = FLogin4K.fLogin4k;
            Assert.NotNull(login);
            qjbl.isyzmdl = 2; // closed as when switching windows: a login window closed without a login ends the program
            login.Invoke((System.Action)login.Close);
        }
    }
}
