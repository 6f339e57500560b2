/*
 * Wraps the app's encryption and hashing steps. AES in CBC mode with PKCS7 padding turns strings
 * into lowercase hex and back, keyed by the UTF-8 bytes of qjbl.key and qjbl.key_iv. Both
 * directions rebuild the shared static rDel and cTransform on every call. DecryptKey runs the
 * embedded RSA public key over one of two embedded Base64 values and returns the output as Base64.
 * The other helpers convert DER-encoded RSA keys to the .NET XML key format and produce lowercase
 * MD5 and SHA-256 hex digests.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Web;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Parameters;

namespace cylanex.EncryptHelper
{
    public class SymmetryEncrypt
    {
        //加密方法类
        private static SymmetricAlgorithm rDel;
        /// <summary>
        /// These are the Base64 inputs for DecryptKey, and both are processed with the public key
        /// below.
        /// </summary>
        private static string Key = "JGxw9R1WNuWBrrC+/iPGO+d/Ztt57LnqqbyW9HfDQceeAZ5hppz1H8CsNSaSZDSCdhxLbhkgkXdwL3Q/I+0mOjTixuqGJLJjf7L8T2z4Oja+ZwR3dSEf10uWEyScAp4r0iERR+s6uA7+FYrI7j4mv7Xc4hlZJwXKAOoG8cS0MIw=";
        private static string Yan_Key = "Ucfeq1bsIbFem6j8lHiVAG46OIJ/eKdTKNsqWBygBjb9y8I5iE+RgBS4yTpyRcELz7bRlTa7acDE8yJmHt5y8YrlLiPvGGtQJkmMoIFpRO/ktGA58/F3tW1G3vNe+IPAPEZC36dwh+6dq435DEwBF9NfHGgA5AKCo8rOisPIhqs=";
        /// <summary>
        /// A Base64 DER public key, converted to XML by RSAPublicKeyJava2DotNet before use.
        /// </summary>
        private static string public_Key = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCeFin4g2qCLqyALLj0KCUXD5cSwbP6BANa93ZmA4heH5D6bqrJX8JXlrzN3akUi3Uz/dwPxEJ91wyPNwfY7ir0DgGK7fk3KAXYzImAhS6iMOQwAsyCAxvDalnSD5OlZT6D2wvpIle5gFqS/UG+IEwHTKrIhJi7wXbiO1vcTQM12wIDAQAB";
        private string private_Key;
        //加密器类
        private static ICryptoTransform cTransform;

        /// <summary>
        /// Resets the static key strings to the values they already start with and creates a
        /// Rijndael instance. Encrypt and Decrypt replace that instance on every call, so they
        /// don't need an object of this class to exist first.
        /// </summary>
        public SymmetryEncrypt()
        {
            rDel = new RijndaelManaged();
            public_Key = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQCeFin4g2qCLqyALLj0KCUXD5cSwbP6BANa93ZmA4heH5D6bqrJX8JXlrzN3akUi3Uz/dwPxEJ91wyPNwfY7ir0DgGK7fk3KAXYzImAhS6iMOQwAsyCAxvDalnSD5OlZT6D2wvpIle5gFqS/UG+IEwHTKrIhJi7wXbiO1vcTQM12wIDAQAB";
            Key = "JGxw9R1WNuWBrrC+/iPGO+d/Ztt57LnqqbyW9HfDQceeAZ5hppz1H8CsNSaSZDSCdhxLbhkgkXdwL3Q/I+0mOjTixuqGJLJjf7L8T2z4Oja+ZwR3dSEf10uWEyScAp4r0iERR+s6uA7+FYrI7j4mv7Xc4hlZJwXKAOoG8cS0MIw=";
            Yan_Key = "Ucfeq1bsIbFem6j8lHiVAG46OIJ/eKdTKNsqWBygBjb9y8I5iE+RgBS4yTpyRcELz7bRlTa7acDE8yJmHt5y8YrlLiPvGGtQJkmMoIFpRO/ktGA58/F3tW1G3vNe+IPAPEZC36dwh+6dq435DEwBF9NfHGgA5AKCo8rOisPIhqs=";
        }

        /// <summary>
        /// RSA公钥解密   1 Key  2 Yan_Key
        /// </summary>
        public static string DecryptKey(int type)
        {
            //获取公钥
            string publicKey = RSAPublicKeyJava2DotNet(public_Key);

            // The converted XML is loaded into the .NET provider only so it can be handed to
            // BouncyCastle as a public key parameter.
            RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();
            rsaProvider.FromXmlString(publicKey);

            //转换密钥
            AsymmetricKeyParameter pbk = DotNetUtilities.GetRsaPublicKey(rsaProvider);

            IBufferedCipher c = CipherUtilities.GetCipher("RSA/ECB/PKCS1Padding");

            // false selects decryption; with a public key and PKCS1 padding, this recovers what
            // the matching private key produced.
            c.Init(false, pbk);

            // Any type other than 1 or 2 leaves the input as this empty array.
            byte[] barr = new byte[0];
            if (type == 1)
            {
                barr = Convert.FromBase64String(Key);
            }
            if (type == 2)
            {
                barr = Convert.FromBase64String(Yan_Key);
            }
            //执行解密并返回
            return Convert.ToBase64String(c.DoFinal(barr));
        }
        #region 加密


        /// <summary>
        /// 对称加密
        /// </summary>
        public static string Encrypt(string toEncrypt)
        {
            byte[] rt = null;
            // An empty key or empty input returns an empty string rather than throwing.
            if (!string.IsNullOrEmpty(qjbl.key) && !string.IsNullOrEmpty(toEncrypt))
            {
                byte[] keyArray = UTF8Encoding.UTF8.GetBytes(qjbl.key);
                byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

                rDel = new RijndaelManaged();
                // The key length follows the UTF-8 byte count of qjbl.key: 16, 24 or 32 bytes give
                // AES-128, -192 or -256, and any other length makes the setter throw. The IV must
                // be 16 bytes to match the 128-bit block.
                rDel.Key = keyArray;
                rDel.Mode = CipherMode.CBC;
                rDel.Padding = PaddingMode.PKCS7;
                rDel.IV = UTF8Encoding.UTF8.GetBytes(qjbl.key_iv);

                cTransform = rDel.CreateEncryptor();
                rt = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

                return parseByte2HexStr(rt);
            }
            return "";
        }

        #endregion

        #region  NET解密JAVA加密数据
        /// <summary>
        /// AES解密
        /// </summary>
        public static string Decrypt(string toDecrypt)
        {
            // Only the input is checked here: a null qjbl.key makes GetBytes throw. Non-hex input
            // throws FormatException, and a wrong key, wrong IV or corrupted data usually fails
            // with a CryptographicException when the padding is removed.
            if (string.IsNullOrEmpty(toDecrypt)) return "";
            byte[] keyArray = UTF8Encoding.UTF8.GetBytes(qjbl.key);
            byte[] toEncryptArray = parseHexStr2Byte(toDecrypt);
            rDel = new RijndaelManaged();
            rDel.Key = keyArray;
            rDel.Mode = CipherMode.CBC;
            rDel.Padding = PaddingMode.PKCS7;
            rDel.IV = UTF8Encoding.UTF8.GetBytes(qjbl.key_iv);
            cTransform = rDel.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return UTF8Encoding.UTF8.GetString(resultArray);
        }

        //byte数组转16进制字符串 
        public static string parseByte2HexStr(byte[] buf)
        {
            // Writes two lowercase hex digits per byte: 0x0A formats as A, gains a leading 0 and
            // becomes 0a, while 0xFF gives ff.
            var sb = new StringBuilder();
            for (int i = 0; i < buf.Length; i++)
            {
                string hex = string.Format("{0:X}", buf[i] & 0xFF);
                if (hex.Length == 1)
                {
                    hex = '0' + hex;
                }
                sb.Append(hex.ToLower());
            }
            return sb.ToString();
        }
        //16进制字符串转byte数组 
        public static byte[] parseHexStr2Byte(string hexStr)
        {
            // Reads two characters per byte in either case, so 0a1F gives 0x0A, 0x1F. An odd
            // trailing character is dropped (abc gives the single byte 0xAB), a non-hex character
            // throws FormatException, and an empty string returns null.
            if (hexStr.Length < 1)
                return null;
            byte[] result = new byte[hexStr.Length / 2];
            for (int i = 0; i < hexStr.Length / 2; i++)
            {
                long high = Convert.ToInt64(hexStr.Substring(i * 2, 1), 16);
                long low = Convert.ToInt64(hexStr.Substring(i * 2 + 1, 1), 16);
                result[i] = (byte)(high * 16 + low);
            }
            return result;
        }
        #endregion

        #region RSA格式转换
        /// <summary>
        /// RSA的公钥JAVA格式转C#
        /// </summary>
        private static string RSAPublicKeyJava2DotNet(string publicKey)
        {
            // Parses a Base64 DER public key with BouncyCastle and writes its modulus and exponent
            // as .NET RSAKeyValue XML. ToByteArrayUnsigned drops the sign byte a BigInteger adds
            // when the top bit is set, which the XML format doesn't expect.
            RsaKeyParameters publicKeyParam = (RsaKeyParameters)PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey));
            return string.Format("<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent></RSAKeyValue>",
                Convert.ToBase64String(publicKeyParam.Modulus.ToByteArrayUnsigned()),
                Convert.ToBase64String(publicKeyParam.Exponent.ToByteArrayUnsigned()));
        }

        /// <summary>
        /// RSA的密钥JAVA格式转C#
        /// </summary>
        private static string RSAPrivateKeyJava2DotNet(string privateKey)
        {
            // Does the same conversion for a private key with CRT parts. BouncyCastle's Exponent
            // here is the private exponent, so it goes into D, while PublicExponent fills Exponent
            // and QInv fills InverseQ.
            RsaPrivateCrtKeyParameters privateKeyParam = (RsaPrivateCrtKeyParameters)PrivateKeyFactory.CreateKey(Convert.FromBase64String(privateKey));
            return string.Format("<RSAKeyValue><Modulus>{0}</Modulus><Exponent>{1}</Exponent><P>{2}</P><Q>{3}</Q><DP>{4}</DP><DQ>{5}</DQ><InverseQ>{6}</InverseQ><D>{7}</D></RSAKeyValue>",
                Convert.ToBase64String(privateKeyParam.Modulus.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.PublicExponent.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.P.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.Q.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.DP.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.DQ.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.QInv.ToByteArrayUnsigned()),
                Convert.ToBase64String(privateKeyParam.Exponent.ToByteArrayUnsigned()));
        }

        #endregion

        //md5 加密
        public static string GetMD5(string str)
        {
            // FormsAuthentication returns the MD5 digest as uppercase hex; lowercasing it matches
            // the form the other hex helpers here produce.
            string a = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower().ToString();
            return a;
        }

        #region SHA256加密
        /// <summary>  
        /// SHA256 加密  
        /// </summary>  
        /// <param name="data">待加密验字符串</param>  
        /// <returns>小写字符串</returns>  
        public static string SHA256EncryptString(string data)
        {
            // Hashes the UTF-8 bytes and writes each hash byte with x2, giving 64 lowercase hex
            // characters; a null input throws.
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(data);
            byte[] hash = System.Security.Cryptography.SHA256.Create().ComputeHash(byteArray);
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                builder.Append(hash[i].ToString("x2"));
            }
            return builder.ToString();
        }
        #endregion
    }
}
