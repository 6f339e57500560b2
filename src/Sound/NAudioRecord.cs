using System;
using NAudio.Wave;
using System.Windows.Forms;
using NAudio.CoreAudioApi;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using cylanex.Untils;

namespace cylanex.Sound
{
    /// <summary>
    /// Records from a WASAPI input device or from system-output loopback into a 16 kHz mono WAV.
    /// Each captured buffer is also passed to CaptureBuffer.
    /// </summary>
    public class NAudioRecord : Record
    {
        private IWaveIn captureDevice;
        private WaveFileWriter writer;
        private WaveFileWriter writer16;
        private int SelectDeviceIndex;
        Global.CaptureMode CaptureMode = Global.CaptureMode.Capture;
        private MMDevice _selectedDevice;

        private MMDevice SelectedDevice
        {
            get { return _selectedDevice; }
            set
            {
                _selectedDevice = value;
            }
        }
        private Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// Temporary file used for resampling, beside its resampled copy filename + "16". Both are
        /// rewritten on every buffer that does not match the target format.
        /// </summary>
        public string filename = Environment.CurrentDirectory + @"\字幕信息\" + Settings.Default.S2 + @".wav";
        public NAudioRecord(Global.CaptureMode captureMode, int index)
        {
            CaptureMode = captureMode;
            SelectDeviceIndex = index;
        }
        /// <summary>
        /// 设置声音设备
        /// </summary>
        /// <returns></returns>
        public bool SetDevice()
        {
            using (var c = new MMDeviceEnumerator())
            {
                var dict = c.EnumerateAudioEndPoints(CaptureMode == Global.CaptureMode.Capture ? DataFlow.Capture : DataFlow.Render, DeviceState.Active);
                if (dict.Count > 0)
                {
                    // -1 means the first active device. Any other index must be within the active
                    // device count, or the lookup throws.
                    if (SelectDeviceIndex == -1)
                    {
                        SelectDeviceIndex = 0;
                    }
                    SelectedDevice = dict[SelectDeviceIndex];
                }
            }
            // Always returns true, even when no device was set. With no active devices,
            // SelectedDevice stays null, and the start steps that use it throw inside the task.
            return true;
        }
        /// <summary>
        /// 启动录音
        /// </summary>
        /// <param name="fileName">录音文件名</param>
        public override void StartRecoderSound(string fileName)
        {
            try
            {

                // Start runs on a separate task and is waited for, so an exception thrown there
                // reaches this try block and the caller; the method returns once recording has begun.
                var startTask = Task.Run(() =>
                {
                    Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Highest;
                    SetDevice();
                    // The capture object is created once and reused on later starts. CaptureMode
                    // and the device it was built with are fixed from then on.
                    if (captureDevice == null)
                    {
                        captureDevice = CreateWaveInDevice(SelectedDevice);
                    }
                    // The endpoint is unmuted before capture starts; for loopback this affects the
                    // speaker output.
                    SelectedDevice.AudioEndpointVolume.Mute = false;
                    // The output format is 16000 Hz, 16-bit, mono. Existing content in fileName is
                    // replaced.
                    writer16 = new WaveFileWriter(fileName, new WaveFormat(16000, 1));
                    captureDevice.StartRecording(); //开始录音
                    IsCaptureing = true;
                    Log4net.WriteLog("启动NCapture完成");
                    CaptureStateChange?.Invoke(true);
                });
                startTask.Wait();

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private IWaveIn CreateWaveInDevice(MMDevice device)
        {
            IWaveIn captureDevice;
            if (CaptureMode == Global.CaptureMode.Capture)
            {
                var c = captureDevice = new WasapiCapture(device);
                c.DataAvailable += OnDataAvailable;
                c.RecordingStopped += OnRecordingStopped;
                return c;
            }
            else
            {
                var c = captureDevice = new WasapiLoopbackCapture(device);
                c.DataAvailable += OnDataAvailable;
                c.RecordingStopped += OnRecordingStopped;
                return c;

            }
        }

        object myLock = "true";
        private int errorNum = 0;
        private void OnDataAvailable(object sender, WaveInEventArgs e)
        {
            try
            {
                // When the device already produces 16 kHz mono 16-bit, bytes are written straight
                // through; any other bit depth (e.g. 32-bit float) goes through the resampler.
                if (captureDevice.WaveFormat.SampleRate == writer16.WaveFormat.SampleRate && captureDevice.WaveFormat.Channels == writer16.WaveFormat.Channels && captureDevice.WaveFormat.BitsPerSample == writer16.WaveFormat.BitsPerSample)
                {
                    // Only the recorded part of the buffer is passed on.
                    byte[] data = new byte[e.BytesRecorded];
                    Buffer.BlockCopy(e.Buffer, 0, data, 0, e.BytesRecorded);
                    CaptureBuffer?.Invoke(data);
                    writer16.Write(e.Buffer, 0, e.BytesRecorded);
                }
                else
                {
                    // Each buffer is written to a temp WAV in the device format, resampled to 16
                    // kHz mono with Media Foundation into a second temp WAV (filename + "16"),
                    // then read back in 1000-byte chunks. For example, 10 ms of 48 kHz stereo
                    // float (3840 bytes) becomes about 320 bytes.
                    lock (myLock)
                    {
                        writer = new WaveFileWriter(filename, captureDevice.WaveFormat);
                        writer.Write(e.Buffer, 0, e.BytesRecorded);
                        writer?.Dispose();
                        writer = null;
                        using (MediaFoundationReader reader = new MediaFoundationReader(filename))
                        {
                            using (MediaFoundationResampler resampler = new MediaFoundationResampler(reader, new WaveFormat(16000, 1)))
                            {
                                WaveFileWriter.CreateWaveFile(filename + "16", resampler);
                            }
                        }
                        using (WaveFileReader reader = new WaveFileReader(filename + "16"))
                        {
                            byte[] bytes = new byte[1000];
                            while (true)
                            {
                                int read = reader.Read(bytes, 0, bytes.Length);
                                if (read == 0) break;
                                // A shorter last read is passed on at its own length, without bytes
                                // left from the chunk before.
                                if (read < bytes.Length) Array.Resize(ref bytes, read);
                                CaptureBuffer?.Invoke(bytes);
                                writer16.Write(bytes, 0, read);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("OnDataAvailable:" + ex);
                ErrorHandle();
            }
        }

        /// <summary>
        /// Stops capture by raising ExceptionStop once 5 errors occur within 10 s of the first
        /// error. A window that passes with fewer errors is restarted, with a fresh count, by the
        /// next error.
        /// </summary>
        private void ErrorHandle()
        {
            if (!IsCaptureing)
            {
                return;
            }
            if (!stopwatch.IsRunning || stopwatch.ElapsedMilliseconds >= 10000)
            {
                stopwatch.Restart();
                errorNum = 0;
            }
            errorNum++;
            if (stopwatch.ElapsedMilliseconds < 10000 && errorNum >= 5)
            {
                Log4net.WriteLog("RecorderSound 错误5次，停止任务");
                errorNum = 0;
                stopwatch.Stop();
                ExceptionStop?.Invoke();
            }
        }

        public override void StopRecoderSound()
        {
            // Finalizing happens in OnRecordingStopped, which NAudio raises after capture has
            // stopped, not in this call.
            captureDevice?.StopRecording();
            Log4net.WriteLog("停止NCapture完成");
            CaptureStateChange?.Invoke(false);
        }

        bool IsCaptureing = false;
        private void OnRecordingStopped(object sender, StoppedEventArgs e)
        {
            // Disposing writer16 writes the WAV header lengths; until then the file is incomplete.
            FinalizeWaveFile();
            if (e.Exception != null)
            {
                Log4net.WriteLog("OnRecordingStopped:" + e);
            }
        }

        private void FinalizeWaveFile()
        {
            if (writer != null)
            {
                writer?.Dispose();
                writer = null;
            }
            if (writer16 != null)
            {
                writer16?.Dispose();
                writer16 = null;
            }
        }
        /// <summary>
        /// Returns an empty string when an active device exists, otherwise a language-resource key
        /// that names the tip to show.
        /// </summary>
        public override string TestSound()
        {

            using (var c = new MMDeviceEnumerator())
            {
                var dict = c.EnumerateAudioEndPoints(CaptureMode == Global.CaptureMode.Capture ? DataFlow.Capture : DataFlow.Render, DeviceState.Active);
                if (dict.Count > 0)
                {
                    return "";
                }
                else
                    return CaptureMode == Global.CaptureMode.Capture ? "l_Tip23" : "l_Tip22";

            }

        }
    }
}
