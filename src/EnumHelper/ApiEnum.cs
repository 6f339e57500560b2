/*
 * Assignable static string fields that pair Chinese labels with codes like DIA001 and SUCCESS.
 */
namespace cylanex.EnumHelper
{
    public static class ApiEnum
    {
        public static string 非法请求 = "DIA001";
        public static string 余额过少 = "DIA003";
        public static string 余额不足 = "DIA004";
        public static string token错误 = "DIA005";
        public static string 成功 = "SUCCESS";
    }
}
