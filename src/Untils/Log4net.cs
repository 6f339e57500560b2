/*
 * Writes to two log4net loggers named loginfo and logerror, which log4net configuration sets up.
 * Each message is also echoed to debug output, which exists only in DEBUG builds.
 */
using System;
using log4net;
using System.Diagnostics;

namespace cylanex.Untils
{
    /// <summary>
    /// 日志应用
    /// </summary>
    public static class Log4net
    {
        public readonly static ILog loginfo = LogManager.GetLogger("loginfo");
        public readonly static ILog logerror = LogManager.GetLogger("logerror");
        
        /// <summary>
        /// 日志
        /// </summary>
        /// <param name="info"></param>
        public static void WriteLog(string info)
        {
            // Nothing is written, not even the debug echo, unless the logger has Info enabled.
            if (loginfo.IsInfoEnabled)
            {
                Debug.WriteLine(info);
                loginfo.Info(info);
            }
        }
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="info"></param>
        public static void WriteLog(string info, Exception se)
        {
            if (logerror.IsErrorEnabled)
            {
                Debug.WriteLine(info);
                Debug.WriteLine(se.Message);
                Debug.WriteLine(se.StackTrace);
                // The exception is passed to log4net with the message, so its stack trace is kept.
                logerror.Error(info, se);
            }
        }

    }
}
