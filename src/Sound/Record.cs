/*
 * A base recorder with virtual methods that do nothing, where TestSound returns "". Subclasses
 * such as NAudioRecord override the three methods and report data, state and errors by invoking
 * the public delegate fields, which callers assign.
 */
using System;

namespace cylanex.Sound
{
    public class Record
    {
        public Action<string> SetStatus;
        public Action<byte[]> CaptureBuffer;
        public Action<bool> CaptureStateChange;
        public Action<float> MasterPeakValue;
        public Action ExceptionStop;
        public Action<bool> RecordPauseAction;
        public Action PauseTipAction;
        public bool IsPause =false;

        /// <summary>
        /// 启动录音
        /// </summary>
        /// <param name="fileName">录音文件名</param>
        public virtual void StartRecoderSound(string fileName) { }
        /// <summary>
        /// 停止录音
        /// </summary>
        public virtual void StopRecoderSound() { }
        public virtual string TestSound() { return ""; }
    }

}
