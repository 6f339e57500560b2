using Microsoft.CognitiveServices.Speech;
using Microsoft.CognitiveServices.Speech.Audio;
using Microsoft.CognitiveServices.Speech.Translation;
using MultiLangDll;
using System;
using System.Threading.Tasks;

namespace cylanex.Untils.SppechText
{
    /// <summary>
    /// Continuous recognition (and translation) of pushed 16 kHz 16-bit mono PCM through the Azure speech SDK.
    /// Settings come from qjbl when OpenRecognitionAsync runs.
    /// </summary>
    public class SpeechToText
    {
        private static readonly AudioStreamFormat format = AudioStreamFormat.GetWaveFormatPCM(16000, 16, 1);
        // Audio pushed before OpenRecognitionAsync waits in this stream; every stop starts a fresh one.
        private PushAudioInputStream pushStream = AudioInputStream.CreatePushStream(format);
        private SpeechRecognizer speechRecognizer;
        private TranslationRecognizer translationRecognizer;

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

        public async Task OpenRecognitionAsync()
        {
            try
            {
                var audioConfig = AudioConfig.FromStreamInput(pushStream);
                // The token from getMicrosoft* is used when there is one, otherwise the access key.
                bool token = !string.IsNullOrEmpty(qjbl.authToken);
                if (qjbl.modelType == 4 || qjbl.modelType == 5 || qjbl.modelType == 8)
                {
                    var config = token ? SpeechConfig.FromAuthorizationToken(qjbl.authToken, qjbl.regionCode) : SpeechConfig.FromSubscription(qjbl.microsoftAccessKey, qjbl.regionCode);
                    config.SpeechRecognitionLanguage = qjbl.from;
                    var recognizer = speechRecognizer = new SpeechRecognizer(config, audioConfig);
                    recognizer.Recognizing += (s, e) => Recognzing?.Invoke(e.Result.Text);
                    recognizer.Recognized += (s, e) =>
                    {
                        if (e.Result.Reason == ResultReason.RecognizedSpeech)
                            Recognzed?.Invoke(e.Result.Text, e.Result.OffsetInTicks, e.Result.Duration.Ticks);
                    };
                    recognizer.Canceled += (s, e) => Canceled(e.Reason, e.ErrorDetails);
                    recognizer.SessionStopped += (s, e) => SetStatus?.Invoke("识别已停止".Mu());
                    await recognizer.StartContinuousRecognitionAsync();
                }
                else
                {
                    var to = qjbl.to;
                    var config = token ? SpeechTranslationConfig.FromAuthorizationToken(qjbl.authToken, qjbl.regionCode) : SpeechTranslationConfig.FromSubscription(qjbl.microsoftAccessKey, qjbl.regionCode);
                    config.SpeechRecognitionLanguage = qjbl.from;
                    config.AddTargetLanguage(to);
                    var recognizer = translationRecognizer = new TranslationRecognizer(config, audioConfig);
                    recognizer.Recognizing += (s, e) =>
                    {
                        e.Result.Translations.TryGetValue(to, out var target);
                        RecognzAndTranslaing?.Invoke(e.Result.Text, target ?? "");
                    };
                    recognizer.Recognized += (s, e) =>
                    {
                        if (e.Result.Reason == ResultReason.TranslatedSpeech)
                            RecognzAndTranslaed?.Invoke(e.Result.Text, e.Result.Translations[to]);
                    };
                    recognizer.Canceled += (s, e) => Canceled(e.Reason, e.ErrorDetails);
                    recognizer.SessionStopped += (s, e) => SetStatus?.Invoke("识别已停止".Mu());
                    await recognizer.StartContinuousRecognitionAsync();
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("OpenRecognitionAsync", ex);
            }
        }

        private void Canceled(CancellationReason reason, string details)
        {
            if (reason == CancellationReason.Error)
            {
                Log4net.WriteLog("语音识别取消：" + details);
                SetStatus?.Invoke(details);
            }
        }

        /// <summary>
        /// Stops without waiting (the callbacks marshal to the UI thread that may call this), drops the
        /// stream and prepares a fresh one. Safe to call when nothing runs.
        /// </summary>
        public void StopRecognition()
        {
            try
            {
                IsRecongzing = false;
                var sr = speechRecognizer;
                var tr = translationRecognizer;
                speechRecognizer = null;
                translationRecognizer = null;
                sr?.StopContinuousRecognitionAsync().ContinueWith(t => sr.Dispose());
                tr?.StopContinuousRecognitionAsync().ContinueWith(t => tr.Dispose());
                pushStream.Close();
                pushStream = AudioInputStream.CreatePushStream(format);
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("StopRecognition", ex);
            }
        }

        public void AddAudioData(byte[] buffer)
        {
            try
            {
                pushStream.Write(buffer);
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("AddAudioData", ex);
            }
        }
    }
}
