/*
 * Adds two helpers: JSON serialization through Newtonsoft.Json and a lowercase hex MD5 digest of a
 * string.
 */
using Newtonsoft.Json;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace lanmelia.ApiHttp.Uitis
{
    public static class Extension
    {
        public static string ToJson<T>(this T t)
        {
            return JsonConvert.SerializeObject(t);
        }

        public static string ToMD5(this string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] bytes = Encoding.Default.GetBytes(s);
                byte[] hash = md5.ComputeHash(bytes);
                StringBuilder stringBuilder = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                {
                    // Each of the 16 hash bytes becomes two lowercase hex digits, giving 32
                    // characters; a byte of 10 becomes "0a".
                    stringBuilder.Append(hash[i].ToString("x2"));
                }
                return stringBuilder.ToString();
            }
        }

    }
}
