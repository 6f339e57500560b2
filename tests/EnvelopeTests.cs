/*
 * Checks the request envelope that SerializeObjectUitils.GetReslutJson builds from a serialized
 * PageParm. Its dt field decrypts back to the same JSON. Its m5 field is the lowercase hex MD5 of
 * that JSON's UTF-8 bytes. It carries no dtOrg field.
 */
using System.Security.Cryptography;
using System.Text;
using cylanex;
using cylanex.EncryptHelper;
using cylanex.Model;
using cylanex.Untils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace cylanex.Tests
{
    public class EnvelopeTests
    {
        [Fact]
        public void RequestEnvelopeDecryptsBackToItsJsonAndItsM5Matches()
        {
            // Both keys are loaded into qjbl and checked to be 16 characters long before any
            // encryption runs.
            qjbl.key = SymmetryEncrypt.DecryptKey(1);
            qjbl.key_iv = SymmetryEncrypt.DecryptKey(2);
            Assert.Equal(16, qjbl.key.Length);
            Assert.Equal(16, qjbl.key_iv.Length);

            var page = new PageParm { pageNum = 3, pageSize = 20 };
            string plain = JsonConvert.SerializeObject(page);
            JObject body = JObject.Parse(SerializeObjectUitils.GetReslutJson(plain, new RequestPo<PageParm>(), page));

            Assert.Equal(plain, SymmetryEncrypt.Decrypt((string)body["dt"]));
            var md5 = new StringBuilder();
            foreach (byte b in MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(plain))) md5.Append(b.ToString("x2"));
            Assert.Equal(md5.ToString(), (string)body["m5"]);
            Assert.Null(body["dtOrg"]);
        }
    }
}
