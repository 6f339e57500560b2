// Stand-in for the Azure speech SDK/service (Microsoft.CognitiveServices.Speech): configs, results and the recognizer.
// The pushed audio is cut into 20 ms frames; an utterance starts on a voiced frame (RMS > 300) and ends after
// 500 ms of silence. Its text is computed from its audio: the count of energy peaks (syllables) and its length,
// e.g. "Segment 3: 4 syllables, 1.6 s" (zh: "语音片段3：4个音节，1.6秒"); Recognizing repeats it at each new peak.
// Translation rule: the translation into a target language is "[" + that language + "] " + recognized text.
// An empty key/token fails with "Authentication error (401)", an empty region with a connection error.
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.CognitiveServices.Speech.Audio;

namespace Microsoft.CognitiveServices.Speech
{
    public class SpeechConfig
    {
        internal string Key, Region;
        public string SpeechRecognitionLanguage { get; set; } = "en-US";
        public static SpeechConfig FromSubscription(string subscriptionKey, string region) => new SpeechConfig { Key = subscriptionKey, Region = region };
        public static SpeechConfig FromAuthorizationToken(string authorizationToken, string region) => new SpeechConfig { Key = authorizationToken, Region = region };
    }

    public enum ResultReason { NoMatch, Canceled, RecognizingSpeech, RecognizedSpeech, TranslatingSpeech, TranslatedSpeech }
    public enum CancellationReason { Error = 1, EndOfStream = 2 }

    public class RecognitionResult
    {
        public string Text { get; internal set; }
        public ResultReason Reason { get; internal set; }
        public long OffsetInTicks { get; internal set; }
        public TimeSpan Duration { get; internal set; }
    }

    public class SpeechRecognitionResult : RecognitionResult { }

    public class SessionEventArgs : EventArgs { }

    public class SpeechRecognitionEventArgs : EventArgs
    {
        public SpeechRecognitionResult Result { get; internal set; }
    }

    public class SpeechRecognitionCanceledEventArgs : SpeechRecognitionEventArgs
    {
        public CancellationReason Reason { get; internal set; }
        public string ErrorDetails { get; internal set; }
    }

    public abstract class Recognizer : IDisposable
    {
        private readonly SpeechConfig config;
        private readonly PushAudioInputStream stream;
        private volatile bool stop;
        private Task worker;

        internal Recognizer(SpeechConfig speechConfig, AudioConfig audioConfig)
        {
            config = speechConfig;
            stream = audioConfig.Stream;
        }

        internal abstract void OnResult(ResultReason reason, string text, long offset, long duration);
        internal abstract void OnCanceled(CancellationReason reason, string details);
        internal abstract void OnStopped();
        internal bool Translating;

        public Task StartContinuousRecognitionAsync()
        {
            stop = false;
            worker = Task.Run(Run);
            return Task.CompletedTask;
        }

        public Task StopContinuousRecognitionAsync()
        {
            stop = true;
            return worker ?? Task.CompletedTask;
        }

        /// <summary>
        /// Only raises the stop flag and does not wait for the worker, unlike the SDK, which also
        /// releases the recognizer's native resources.
        /// </summary>
        public void Dispose() => stop = true;

        private void Run()
        {
            if (string.IsNullOrEmpty(config.Key))
                OnCanceled(CancellationReason.Error, "Authentication error (401). Please check subscription information and region name.");
            else if (string.IsNullOrEmpty(config.Region))
                OnCanceled(CancellationReason.Error, "Connection failed (no connection to the remote host): invalid region ''.");
            else
                Cut();
            OnStopped();
        }

        // One 20 ms frame is 320 samples (640 bytes); start < 0 means no utterance is running.
        private void Cut()
        {
            var frame = new byte[640];
            int fill = 0, n = 0;
            long index = 0, start = -1, lastVoiced = 0;
            int silent = 0, syllables = 0;
            bool rising = true;
            double peak = 0, valley = 0;
            while (!stop)
            {
                if (!stream.Chunks.TryTake(out var chunk, 100))
                {
                    // A closed, drained stream ends the session with no Canceled event, and an
                    // utterance still running is dropped; the SDK raises Canceled with EndOfStream
                    // after recognizing the last audio.
                    if (stream.Chunks.IsCompleted) break;
                    continue;
                }
                foreach (var b in chunk)
                {
                    frame[fill++] = b;
                    if (fill < frame.Length) continue;
                    fill = 0;
                    double sum = 0;
                    for (int i = 0; i < frame.Length; i += 2)
                    {
                        double s = (short)(frame[i] | frame[i + 1] << 8);
                        sum += s * s;
                    }
                    double rms = Math.Sqrt(sum / 320);
                    bool voiced = rms > 300;
                    if (start < 0 && voiced)
                    {
                        start = index; syllables = 0; silent = 0; rising = true; peak = 0;
                    }
                    if (start >= 0)
                    {
                        if (voiced) { silent = 0; lastVoiced = index; } else silent++;
                        if (rising)
                        {
                            if (rms > peak) peak = rms;
                            else if (rms < peak * 0.6)
                            {
                                syllables++; rising = false; valley = rms;
                                OnResult(Translating ? ResultReason.TranslatingSpeech : ResultReason.RecognizingSpeech,
                                    Text(n + 1, syllables, lastVoiced - start + 1), start * 200000, (lastVoiced - start + 1) * 200000);
                            }
                        }
                        else if (rms < valley) valley = rms;
                        else if (voiced && rms > valley * 1.5) { rising = true; peak = rms; }
                        if (silent >= 25)
                        {
                            long frames = lastVoiced - start + 1;
                            if (frames < 5 || syllables == 0)
                                OnResult(ResultReason.NoMatch, "", start * 200000, frames * 200000);
                            else
                                OnResult(Translating ? ResultReason.TranslatedSpeech : ResultReason.RecognizedSpeech,
                                    Text(++n, syllables, frames), start * 200000, frames * 200000);
                            start = -1;
                        }
                    }
                    index++;
                }
            }
        }

        private string Text(int n, int syllables, long frames)
        {
            var seconds = (frames * 0.02).ToString("0.0", CultureInfo.InvariantCulture);
            return config.SpeechRecognitionLanguage.StartsWith("zh")
                ? $"语音片段{n}：{syllables}个音节，{seconds}秒"
                : $"Segment {n}: {syllables} syllables, {seconds} s";
        }
    }

    public class SpeechRecognizer : Recognizer
    {
        /// <summary>
        /// No SessionStarted or speech start and end events are offered, unlike the SDK's
        /// SpeechRecognizer.
        /// </summary>
        public event EventHandler<SpeechRecognitionEventArgs> Recognizing, Recognized;
        public event EventHandler<SpeechRecognitionCanceledEventArgs> Canceled;
        public event EventHandler<SessionEventArgs> SessionStopped;

        public SpeechRecognizer(SpeechConfig speechConfig, AudioConfig audioConfig) : base(speechConfig, audioConfig) { }

        internal override void OnResult(ResultReason reason, string text, long offset, long duration)
        {
            var e = new SpeechRecognitionEventArgs { Result = new SpeechRecognitionResult { Reason = reason, Text = text, OffsetInTicks = offset, Duration = TimeSpan.FromTicks(duration) } };
            (reason == ResultReason.RecognizingSpeech ? Recognizing : Recognized)?.Invoke(this, e);
        }

        internal override void OnCanceled(CancellationReason reason, string details) =>
            Canceled?.Invoke(this, new SpeechRecognitionCanceledEventArgs { Reason = reason, ErrorDetails = details, Result = new SpeechRecognitionResult { Reason = ResultReason.Canceled, Text = "" } });

        internal override void OnStopped() => SessionStopped?.Invoke(this, new SessionEventArgs());
    }
}
