/*
 * Holds process-wide static settings in static properties and reads the H5Url value from the
 * application's appSettings. It also turns a millisecond count into an "HH:mm:ss,fff"-style
 * timestamp string, using two zero-padding helpers.
 */
using MultiLangDll;
using System.CodeDom.Compiler;
using System.Configuration;

namespace cylanex.Global
{
    public class ITourCommon
    {
        public static ParamModel _ParamModel { get; set; }

        public static string VoiceType { get; set; }

        public static long QuotaMin { get; set; }

        /// <summary>
        /// h5地址
        /// </summary>
        public static string H5Url
        {
            // Read from the config file on every access, so it yields null when the H5Url key is
            // absent.
            get { return System.Configuration.ConfigurationManager.AppSettings["H5Url"]; }
        }
        public static string ServiceContentId { get; set; }
        public static bool IsUpgrade { get; set; } = false;
        

        public static int SelectVoiceDeviceIndex { get; set; } = 0;

        #region 对时间的转化
        /// <summary>
        /// 时间戳转可视时分秒毫秒
        /// </summary>
        /// <param name="Time"></param>
        /// <returns></returns>
        public static string FormatTime(long Time)
        {
            // Worked example: Time = 3725123 gives milli 123, sec_1 3725, sec 5 and hour 1, and
            // below that minsec 2, so the result is "01:02:05,123".
            long milli = Time % 1000;//毫秒
            long sec_1 = Time / 1000;//秒数
            long sec = sec_1 % 60;//表示秒
            // Hours are not wrapped at 24, and PadTwo leaves longer values as they are, so
            // 360000000 ms gives "100:00:00,000".
            long hour = sec_1 / 3600;//表示小时
            long minsec = sec_1 - sec;
            minsec = minsec / 60 % 60;
            var xs = PadThree(milli);
            return PadTwo(hour) + ":" + PadTwo(minsec) + ":" + PadTwo(sec) + "," + xs;
        }

        /// <summary>
        /// 小于三位补位
        /// </summary>
        /// <param name="milli"></param>
        /// <returns></returns>
        private static string PadThree(long milli)
        {
            if (milli < 10)
            {
                return "00" + milli.ToString();
            }
            if (milli < 100)
            {
                return "0" + milli.ToString();
            }
            return milli.ToString();
        }

        /// <summary>
        /// 小于两位补位
        /// </summary>
        /// <param name="milli"></param>
        /// <returns></returns>
        private static string PadTwo(long milli)
        {
            if (milli < 10)
            {
                return "0" + milli.ToString();
            }
            return milli.ToString();
        }
        #endregion
    }
}
