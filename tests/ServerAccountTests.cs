using System.Threading;
using cylanex.ApiHttp;
using cylanex.Model;
using cylanex.Service;
using cylanex.Untils;
using Newtonsoft.Json;
using Xunit;

namespace cylanex.Tests
{
    // The account and settings jobs through the client's own code against the running stand-in server.
    [Collection("server")]
    public class ServerAccountTests
    {
        readonly ServerFixture server;

        public ServerAccountTests(ServerFixture server) { this.server = server; }

        [Fact]
        public void PasswordLoginOfARegisteredAccountSavesTheToken()
        {
            server.Register("13800000001", "pass-1");
            ApiResult wrong = new LgoinService().Login("13800000001", "pass-2");
            Assert.Equal("DIA001", wrong.code);
            Assert.Equal("账号或密码错误", wrong.message);

            Assert.Equal("SUCCESS", new LgoinService().Login("13800000001", "pass-1").code);
            // A successful login must leave a 32-character token both in qjbl.token and in the
            // saved settings.
            Assert.Equal(32, qjbl.token.Length);
            Assert.Equal(qjbl.token, Settings.Default.token);
        }

        [Fact]
        public void RegionListArrivesDecryptedAndTheRegionChanges()
        {
            server.Register("user2@example.com", "pass-2");
            new LgoinService().Login("user2@example.com", "pass-2");
            // The client hands the list on only when dt decrypts and its MD5 equals m5.
            var regions = SetupUntils.GetAzureVoiceRegionList();
            Assert.Equal(7, regions.Count);
            Assert.Single(regions, r => r.defaultRegion == 1);
            Assert.True(SetupUntils.updateRegionCode("5"));
            Assert.Equal("5", qjbl.regionCode);
            Assert.False(SetupUntils.updateRegionCode("99"));
        }

        [Fact]
        public void UnknownTokenIsRefusedWithDia005AndTheClientLogsOut()
        {
            // Cleared first, so the wait below can only find a login window opened by this test's
            // DIA005 handling.
            FLogin4K.fLogin4k = null;
            // Set in both places, so the next request carries a token the server does not know.
            qjbl.token = Settings.Default.token = "no-such-token";
            Assert.Equal("DIA005", JsonConvert.DeserializeObject<ApiResult>(HttpHelper.HttpPost(ApiHttpHelper.getMeInfo)).code);
            Assert.Empty(SetupUntils.GetAzureVoiceRegionList());
            Assert.Equal("", Settings.Default.token);
            // Waits up to 100 × 50 ms = 5 s for the login window to exist and have a handle,
            // because Invoke below needs the handle.
            for (int i = 0; i < 100 && (FLogin4K.fLogin4k == null || !FLogin4K.fLogin4k.IsHandleCreated); i++) Thread.Sleep(50);
            FLogin4K login = FLogin4K.fLogin4k;
            Assert.NotNull(login);
            qjbl.isyzmdl = 2; // closed as when switching windows: a login window closed without a login ends the program
            // The window belongs to another thread, so Close goes through Invoke and runs on that
            // thread.
            login.Invoke((System.Action)login.Close);
        }
    }
}
