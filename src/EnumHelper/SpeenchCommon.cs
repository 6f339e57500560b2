/*
 * Holds the capture and look-back language choices as process-wide static properties that start as
 * "default", plus a per-instance CaptureMode.
 */
using cylanex.Global;
using cylanex.Model.audioModel;

namespace cylanex.EnumHelper
{
    public class SpeenchCommon
    {
        /// <summary>
        /// 同传语言
        /// </summary>
        public static string SelectCaptureIndex { get; set; } = "default";
        /// <summary>
        /// 翻译语言
        /// </summary>
        public static string SelectLookBackIndex { get; set; } = "default";

        public CaptureMode CaptureMode { get; set; }
    }
}
