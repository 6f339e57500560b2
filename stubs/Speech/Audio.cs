// Stand-in for the Azure speech SDK's audio input (Microsoft.CognitiveServices.Speech.Audio): a push stream of 16 kHz 16-bit mono PCM.
using System.Collections.Concurrent;

namespace Microsoft.CognitiveServices.Speech.Audio
{
    public class AudioStreamFormat
    {
        /// <summary>
        /// Ignores its arguments, unlike the SDK, whose stream format follows them.
        /// </summary>
        public static AudioStreamFormat GetWaveFormatPCM(uint samplesPerSecond, byte bitsPerSample, byte channels) => new AudioStreamFormat();
    }

    public class AudioInputStream
    {
        public static PushAudioInputStream CreatePushStream(AudioStreamFormat format) => new PushAudioInputStream();
    }

    public class PushAudioInputStream : AudioInputStream
    {
        internal readonly BlockingCollection<byte[]> Chunks = new BlockingCollection<byte[]>();

        public void Write(byte[] dataBuffer)
        {
            lock (Chunks) if (!Chunks.IsAddingCompleted) Chunks.Add(dataBuffer);
        }

        public void Close()
        {
            lock (Chunks) Chunks.CompleteAdding();
        }
    }

    public class AudioConfig
    {
        internal PushAudioInputStream Stream;
        public static AudioConfig FromStreamInput(AudioInputStream audioStream) => new AudioConfig { Stream = (PushAudioInputStream)audioStream };
    }
}
