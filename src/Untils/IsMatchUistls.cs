/*
 * Validates account strings as either an 11-digit number starting with 1 or an email address
 * matched by a regular expression. isPhoneEnmil picks the check by whether the string contains
 * "@".
 */
using System;
using System.Linq;

namespace cylanex.Untils
{
    public static class IsMatchUistls
    {
        /// <summary>
        /// 手机号
        /// </summary>
        public static bool isPhone(string phone)
        {
            // Only ASCII digits pass, so "13800138000" is true and "1380013800a" is false. A null
            // string throws.
            if (phone.Length == 11 && phone.Substring(0, 1) == "1" && phone.All(c => c >= '0' && c <= '9'))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        public static bool isEnmil(string enmil)
        {
            // \w in .NET regular expressions also matches non-ASCII letters, so such addresses
            // pass.
            return System.Text.RegularExpressions.Regex.IsMatch(enmil, @"^[\w!#$%&'*+/=?^_`{|}~-]+(?:\.[\w!#$%&'*+/=?^_`{|}~-]+)*@(?:[\w](?:[\w-]*[\w])?\.)+[\w](?:[\w-]*[\w])?$");
        }

        /// <summary>
        /// 账号格式
        /// </summary>
        public static bool isPhoneEnmil(this string str)
        {
            if (str.Contains("@"))
            {
                if (!isEnmil(str))
                {
                    return false;
                }
            }
            else
            {
                if (!isPhone(str))
                {
                    return false;
                }
            }

            return true;

        }
    }
}
