/*
 * Formats a millisecond Unix time as a UTC+8 wall-clock string, so 0 gives "1970-01-01 08:00:00".
 * Also returns the current Unix time in whole seconds as text.
 */
using System;

namespace cylanex.Untils
{
    public class DateTimeHelper
    {
        /// <summary>
        /// 将上海时间转化
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static string GetDateTime(double dateTime)
        {
            TimeSpan d = TimeSpan.FromMilliseconds(dateTime);
            DateTime gmt = DateTime.Parse("1970-01-01 00:00:00") + d;
            // The +8 hours is fixed and does not depend on the machine's time zone.
            DateTime realtime = gmt.AddHours(8);
            return realtime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string GetTimestamp()
        {
            TimeSpan ts = DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1);
            return ((long)ts.TotalSeconds).ToString();
        }

    }
}
