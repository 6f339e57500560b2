using System;
using System.Threading.Tasks;

namespace cylanex.Untils.SppechText
{
    /// <summary>
    /// Continuous recognition (and translation) of pushed 16 kHz 16-bit mono PCM.
    /// Placeholder: the members TranSlationUitils uses; the recognizer itself comes later.
    /// </summary>
    public class SpeechToText
    {
        public bool IsRecongzing { get; set; }

        /// <summary>
        /// Interim text (recognition only).
        /// </summary>
        public Action<string> Recognzing { get; set; }

        /// <summary>
        /// Final text, offset and duration in ticks (recognition only).
        /// </summary>
        public Action<string, long, long> Recognzed { get; set; }

        /// <summary>
        /// Interim original and translation.
        /// </summary>
        public Action<string, string> RecognzAndTranslaing { get; set; }

        /// <summary>
        /// Final original and translation.
        /// </summary>
        public Action<string, string> RecognzAndTranslaed { get; set; }

        public Action<string> SetStatus { get; set; }

        public Action<byte[]> PlayBuffer { get; set; }

        public Task OpenRecognitionAsync()
        {
            return Task.CompletedTask;
        }

        public void StopRecognition()
        {
        }

        public void AddAudioData(byte[] buffer)
        {
        }
    }
}
