// Stand-in for the Azure speech SDK/service's speech translation (Microsoft.CognitiveServices.Speech.Translation):
// each recognized text is translated to every target language as "[" + language + "] " + text.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CognitiveServices.Speech.Audio;

namespace Microsoft.CognitiveServices.Speech.Translation
{
    public class SpeechTranslationConfig : SpeechConfig
    {
        internal readonly List<string> Targets = new List<string>();
        public void AddTargetLanguage(string language) => Targets.Add(language);
        public static new SpeechTranslationConfig FromSubscription(string subscriptionKey, string region) => new SpeechTranslationConfig { Key = subscriptionKey, Region = region };
        public static new SpeechTranslationConfig FromAuthorizationToken(string authorizationToken, string region) => new SpeechTranslationConfig { Key = authorizationToken, Region = region };
    }

    public class TranslationRecognitionResult : RecognitionResult
    {
        public IReadOnlyDictionary<string, string> Translations { get; internal set; }
    }

    public class TranslationRecognitionEventArgs : EventArgs
    {
        public TranslationRecognitionResult Result { get; internal set; }
    }

    public class TranslationRecognitionCanceledEventArgs : TranslationRecognitionEventArgs
    {
        public CancellationReason Reason { get; internal set; }
        public string ErrorDetails { get; internal set; }
    }

    public class TranslationRecognizer : Recognizer
    {
        private readonly List<string> targets;
        /// <summary>
        /// No Synthesizing event is offered, unlike the SDK's TranslationRecognizer, which raises
        /// it for voice output.
        /// </summary>
        public event EventHandler<TranslationRecognitionEventArgs> Recognizing, Recognized;
        public event EventHandler<TranslationRecognitionCanceledEventArgs> Canceled;
        public event EventHandler<SessionEventArgs> SessionStopped;

        public TranslationRecognizer(SpeechTranslationConfig config, AudioConfig audioConfig) : base(config, audioConfig)
        {
            targets = config.Targets;
            Translating = true;
        }

        private TranslationRecognitionResult Result(ResultReason reason, string text, long offset, long duration) => new TranslationRecognitionResult
        {
            Reason = reason, Text = text, OffsetInTicks = offset, Duration = TimeSpan.FromTicks(duration),
            Translations = text == "" ? new Dictionary<string, string>() : targets.ToDictionary(t => t, t => "[" + t + "] " + text)
        };

        internal override void OnResult(ResultReason reason, string text, long offset, long duration) =>
            (reason == ResultReason.TranslatingSpeech ? Recognizing : Recognized)?.Invoke(this, new TranslationRecognitionEventArgs { Result = Result(reason, text, offset, duration) });

        internal override void OnCanceled(CancellationReason reason, string details) =>
            Canceled?.Invoke(this, new TranslationRecognitionCanceledEventArgs { Reason = reason, ErrorDetails = details, Result = Result(ResultReason.Canceled, "", 0, 0) });

        internal override void OnStopped() => SessionStopped?.Invoke(this, new SessionEventArgs());
    }
}
