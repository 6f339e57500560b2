// Stand-in for NAudio's Windows capture and Media Foundation types (NAudio.WinMM/Wasapi/MediaFoundation):
// a capture plays the WAV file named by the appSetting SoundInputWav, in real time, then silence.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Threading;
using NAudio.CoreAudioApi;
using NAudio.Wave.SampleProviders;

namespace NAudio.Wave
{
    /// <summary>Common part of the captures: delivers the input file as buffers of BufferMilliseconds.</summary>
    public abstract class WavFileCapture : IWaveIn
    {
        volatile object run;
        /// <summary>
        /// All captures default to 48 kHz 16-bit stereo, unlike NAudio, where WaveInEvent starts at
        /// 8 kHz 16-bit mono and WASAPI captures use the device's mix format.
        /// </summary>
        public WaveFormat WaveFormat { get; set; } = new WaveFormat(48000, 16, 2);
        public int BufferMilliseconds { get; set; } = 100;
        public event EventHandler<WaveInEventArgs> DataAvailable;
        public event EventHandler<StoppedEventArgs> RecordingStopped;

        public void StartRecording()
        {
            var name = ConfigurationManager.AppSettings["SoundInputWav"];
            var path = string.IsNullOrEmpty(name) ? "" : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            if (!File.Exists(path)) throw new InvalidOperationException("No sound input: appSetting SoundInputWav names no file (" + path + ")");
            var reader = new WaveFileReader(path);
            var source = MediaFoundationResampler.Convert(reader, WaveFormat);
            var me = run = new object();
            new Thread(() => Run(me, reader, source)) { IsBackground = true }.Start();
        }

        void Run(object me, WaveFileReader reader, IWaveProvider source)
        {
            Exception error = null;
            try
            {
                int bytes = source.WaveFormat.ConvertLatencyToByteSize(BufferMilliseconds);
                var clock = Stopwatch.StartNew();
                for (long n = 1; run == me; n++)
                {
                    long wait = n * BufferMilliseconds - clock.ElapsedMilliseconds;
                    if (wait > 0) Thread.Sleep((int)wait);
                    if (run != me) break;
                    var buffer = new byte[bytes];
                    int got = 0, r;
                    while (got < bytes && (r = source.Read(buffer, got, bytes - got)) > 0) got += r;
                    DataAvailable?.Invoke(this, new WaveInEventArgs(buffer, bytes)); // past the file's end: silence
                }
            }
            catch (Exception ex) { error = ex; }
            reader.Dispose();
            RecordingStopped?.Invoke(this, new StoppedEventArgs(error));
        }

        public void StopRecording() => run = null;
        public void Dispose() => StopRecording();
    }

    public class WaveInEvent : WavFileCapture
    {
        public int DeviceNumber { get; set; }
    }

    public class WasapiLoopbackCapture : WasapiCapture
    {
        public WasapiLoopbackCapture(MMDevice captureDevice) : base(captureDevice) { }
    }

    public static class WaveIn
    {
        /// <summary>
        /// Always 1 here, unlike NAudio, which counts the system's input devices.
        /// </summary>
        public static int DeviceCount => 1;
        public static WaveInCapabilities GetCapabilities(int devNumber) => new WaveInCapabilities { ProductName = MMDeviceEnumerator.Capture.FriendlyName };
    }

    public struct WaveInCapabilities
    {
        public string ProductName { get; internal set; }
    }

    /// <summary>
    /// Reads only WAV files here, unlike NAudio, which opens any format Media Foundation can
    /// decode.
    /// </summary>
    public class MediaFoundationReader : WaveFileReader
    {
        public MediaFoundationReader(string file) : base(file) { }
    }

    public class MediaFoundationResampler : IWaveProvider, IDisposable
    {
        readonly IWaveProvider output;
        public MediaFoundationResampler(IWaveProvider sourceProvider, WaveFormat outputFormat) { output = Convert(sourceProvider, outputFormat); }
        public WaveFormat WaveFormat => output.WaveFormat;
        public int Read(byte[] buffer, int offset, int count) => output.Read(buffer, offset, count);
        /// <summary>
        /// Releases nothing here, unlike NAudio, which frees its Media Foundation transform.
        /// </summary>
        public void Dispose() { }

        /// <summary>Channels, rate and sample type of source turned into format (16-bit PCM or IEEE float).</summary>
        internal static IWaveProvider Convert(IWaveProvider source, WaveFormat format)
        {
            var s = source.ToSampleProvider();
            if (s.WaveFormat.Channels == 2 && format.Channels == 1) s = s.ToMono();
            else if (s.WaveFormat.Channels == 1 && format.Channels == 2) s = s.ToStereo();
            if (s.WaveFormat.SampleRate != format.SampleRate) s = new WdlResamplingSampleProvider(s, format.SampleRate);
            return format.Encoding == WaveFormatEncoding.IeeeFloat ? s.ToWaveProvider() : s.ToWaveProvider16();
        }
    }
}
