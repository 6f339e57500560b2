/*
 * Records audio either from a microphone through WaveInEvent or from what the PC plays through
 * WASAPI loopback, as chosen by the constructor flag, and raises the inherited CaptureBuffer,
 * MasterPeakValue and CaptureStateChange events. StartRecoderSound resolves the selected endpoint
 * and hooks its volume notifications. It then tries a 16 kHz 16-bit mono capture and, if that
 * throws, a 48 kHz stereo one whose handlers pass each chunk through BothToOne. The data handlers
 * drop chunks while IsPause is set, raise each chunk and append it to an optional 16 kHz mono WAV
 * writer. StopRecoderSound disposes the capture, closes the writer, unhooks the volume event and
 * reports the stop.
 */
using NAudio.Wave;
using cylanex.Untils;
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using cylanex.Untils.Sound;
using System.Windows.Forms;

namespace cylanex.Sound
{
    /// <summary>
    /// 音频录制
    /// </summary>
    public class VoiceRecord:Record
    {
        #region 变量
        /// <summary>
        /// 麦克风
        /// </summary>
        private WaveInEvent micCapture;
        /// <summary>
        /// 电脑
        /// </summary>
        private WasapiLoopbackCapture loopbackCapture;
        /// <summary>
        /// 录制
        /// </summary>
        private WaveFileWriter writer;
        /// <summary>
        /// 录制麦克还是电脑
        /// </summary>
        private bool IsMicor=false;

        readonly int index;

        /// <summary>
        /// Holds either an endpoint ID or part of a friendly name. StartRecoderSound overwrites it
        /// with the resolved friendly name, so a second start reuses that name.
        /// </summary>
        private string selectName;

        public NAudio.CoreAudioApi.DataFlow dataFlow;
        public NAudio.CoreAudioApi.Role role;
        /// <summary>
        /// The endpoint whose volume is watched. StopRecoderSound needs it to unhook VolumenEvent,
        /// and it keeps its value between starts.
        /// </summary>
        NAudio.CoreAudioApi.MMDevice device;
        /// <summary>
        /// Last master volume as a 0..1 scalar, rounded up by VolumeLevelScalar after each read or
        /// notification.
        /// </summary>
        private float volume;
        private int i;
        #endregion

        #region 方法
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="isMicor"></param>
        /// <param name="selectName"></param>
        public VoiceRecord(bool isMicor ,  string selectName)
        {
            // A null or empty name becomes "default". Start treats any name containing that text
            // as the system default endpoint.
            if (string.IsNullOrEmpty(selectName))
            {
                selectName = "default";
            }
            this.IsMicor = isMicor;
            this.selectName = selectName;
        }

        /// <summary>
        /// 开始录制
        /// </summary>
        public override void StartRecoderSound(string filename)
        {
            try
            {
                var mmDeviceEnumerator = new NAudio.CoreAudioApi.MMDeviceEnumerator();

                if (IsMicor)
                {
                    dataFlow = NAudio.CoreAudioApi.DataFlow.Capture;
                    role = NAudio.CoreAudioApi.Role.Console;

                    var mics = mmDeviceEnumerator.EnumerateAudioEndPoints(NAudio.CoreAudioApi.DataFlow.Capture, NAudio.CoreAudioApi.DeviceState.Active).ToList();
                    // A name containing "default" is replaced with the friendly name of the
                    // default capture endpoint for the Console role.
                    if (selectName.Contains("default"))
                    {
                        selectName = mmDeviceEnumerator.GetDefaultAudioEndpoint(NAudio.CoreAudioApi.DataFlow.Capture, NAudio.CoreAudioApi.Role.Console).FriendlyName;
                    }
                    // If selectName equals an endpoint ID, it becomes that device's
                    // DeviceFriendlyName, so IDs and names both work for the matching below.
                    foreach (var item in mics)
                    {
                        if (item.ID.Equals(selectName)) {
                            selectName = item.DeviceFriendlyName;
                            break;
                        }
                    }
                    int i = 0;
                    // Maps the endpoint name to a WaveIn device number by checking whether the
                    // name contains the WaveIn product name, not the reverse. If nothing matches,
                    // device 0 is used.
                    for (int n = 0; n < WaveIn.DeviceCount; n++)
                    {
                        if (selectName.Contains(WaveIn.GetCapabilities(n).ProductName))
                        {
                            i = n;
                            break;
                        }
                    }

                    var Devicemics = mmDeviceEnumerator.EnumerateAudioEndPoints(NAudio.CoreAudioApi.DataFlow.Capture, NAudio.CoreAudioApi.DeviceState.Active).ToList();
                    // Picks the endpoint whose FriendlyName contains selectName. If none matches
                    // and no earlier start set device, the volume hook below throws and the outer
                    // catch reports the failure.
                    foreach (var item in Devicemics)
                    {
                        if (item.FriendlyName.Contains(selectName))
                        {
                            device = item;
                            break;
                        }
                    }
                    var cap = WaveIn.GetCapabilities(i);
                    Console.WriteLine(cap.ProductName);

                    // Volume tracking is hooked before capture starts, and StopRecoderSound
                    // unhooks it in its finally block.
                    device.AudioEndpointVolume.OnVolumeNotification += VolumenEvent;

                    volume = device.AudioEndpointVolume.MasterVolumeLevelScalar;

                    VolumeLevelScalar();

                    try
                    {
                            // First attempt: 16 kHz, 16-bit mono with 20 ms buffers. This is the
                            // same format the WAV writer uses, so chunks go out unconverted.
                            micCapture = new WaveInEvent
                            {
                                DeviceNumber = i,
                                BufferMilliseconds = 20,
                                WaveFormat = new WaveFormat(16000, 16, 1)
                            };
                        micCapture.StartRecording();
                        micCapture.DataAvailable += new EventHandler<WaveInEventArgs>(DataAvailabledMic);
                        micCapture.RecordingStopped += new EventHandler<StoppedEventArgs>(RecordingStoppeed);
                        Log4net.WriteLog("获取麦克风成功");
                    }
                    catch (Exception ex)
                    {
                        // Fallback when the 16 kHz mono setup throws: the same device at 48 kHz
                        // 16-bit stereo, handled by DataAvailabledMicNew, which converts each
                        // chunk with BothToOne.
                        this.micCapture = null;
                            micCapture = new WaveInEvent
                            {
                                BufferMilliseconds = 20,
                                DeviceNumber = i,
                                WaveFormat = new WaveFormat(48000, 16, 2)
                            };
                        micCapture.StartRecording();
                        micCapture.DataAvailable += new EventHandler<WaveInEventArgs>(DataAvailabledMicNew);
                        micCapture.RecordingStopped += new EventHandler<StoppedEventArgs>(RecordingStoppeed);
                        Log4net.WriteLog("获取麦克风成功");
                    }
                }
                else
                {
                    // Loopback path: only render endpoints are searched, matched by FriendlyName
                    // containing selectName after the same "default" substitution.
                    dataFlow = NAudio.CoreAudioApi.DataFlow.Render;
                    role = NAudio.CoreAudioApi.Role.Console;
                    var mmDevices = mmDeviceEnumerator.EnumerateAudioEndPoints(NAudio.CoreAudioApi.DataFlow.Render, NAudio.CoreAudioApi.DeviceState.Active).ToArray();
                    if (selectName.Contains("default"))
                    {
                        selectName = mmDeviceEnumerator.GetDefaultAudioEndpoint(NAudio.CoreAudioApi.DataFlow.Render, NAudio.CoreAudioApi.Role.Console).FriendlyName;
                    }
                    foreach (var item in mmDevices)
                    {
                        if (item.FriendlyName.Contains(selectName))
                        {
                            device = item;
                            break;
                        }
                    }

                    device.AudioEndpointVolume.OnVolumeNotification += VolumenEvent;

                    volume = device.AudioEndpointVolume.MasterVolumeLevelScalar;

                    VolumeLevelScalar();

                        try
                        {
                            // Requests 16 kHz mono from the loopback capture. If that setup
                            // throws, a fresh capture on the same device is tried at 48 kHz stereo
                            // with DataAvailabledNew.
                            loopbackCapture = new WasapiLoopbackCapture(device);
                            loopbackCapture.WaveFormat = new WaveFormat(16000, 16, 1);
                            loopbackCapture.DataAvailable += new EventHandler<WaveInEventArgs>(DataAvailabled);
                            loopbackCapture.RecordingStopped += new EventHandler<StoppedEventArgs>(RecordingStoppeed);
                            loopbackCapture.StartRecording();

                            Log4net.WriteLog("获取电脑音频成功");
                        }
                        catch (Exception ex)
                        {
                            loopbackCapture = null;
                            loopbackCapture = new WasapiLoopbackCapture(device);
                           
                            loopbackCapture.WaveFormat = new WaveFormat(48000, 16, 2);
                            loopbackCapture.StartRecording();
                            loopbackCapture.DataAvailable += new EventHandler<WaveInEventArgs>(DataAvailabledNew);
                            loopbackCapture.RecordingStopped += new EventHandler<StoppedEventArgs>(RecordingStoppeed);

                            Log4net.WriteLog("获取电脑音频成功");
                        }
                }
                // The writer is created after capture starts, so chunks that arrive first are only
                // raised, not written. The file format is fixed at 16 kHz 16-bit mono on every
                // path.
                if (!string.IsNullOrEmpty(filename))
                {
                    writer = new WaveFileWriter(filename, new WaveFormat(16000, 16, 1));
                }
                // Raised only when every step above succeeded. On failure, a catch runs
                // StopRecoderSound, which raises false instead.
                CaptureStateChange?.Invoke(true);
            }
            catch (IOException ex) 
            {
                // An IOException, such as a locked WAV file, tears down whatever was started,
                // tells the user, logs the error and calls the inherited ExceptionStop.
                StopRecoderSound();
                MessageBox.Show("文件被占用！");
                Log4net.WriteLog("获取声卡或麦克风错误", ex);
                ExceptionStop();
            }
            catch (Exception ef)
            {
                StopRecoderSound();
                MessageBox.Show("获取声卡或麦克风失败，请重新选择音频！");
                Log4net.WriteLog("获取声卡或麦克风错误", ef);
                ExceptionStop();
            }
        }

        /// <summary>
        /// 声音大小
        /// </summary>
        private void VolumeLevelScalar()
        {
            // Rounds the volume up to the next tenth with a floor of 0.5: 0.0 and 0.42 give 0.5,
            // 0.63 gives 0.7, 0.95 gives 1, and only negative values give 0.
            if (this.volume < 0)
            {
                this.volume = 0;
            }
            else if (this.volume < 0.5)
            {
                this.volume = 0.5f;
            }
            else if (this.volume < 0.6)
            {
                this.volume = 0.6f;
            }
            else if (this.volume < 0.7)
            {
                this.volume = 0.7f;
            }
            else if (this.volume < 0.8)
            {
                this.volume = 0.8f;
            }
            else if (this.volume < 0.9)
            {
                this.volume = 0.9f;
            }
            else
            {
                this.volume = 1;
            }
        }

        /// <summary>
        /// 音频数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataAvailabled(object sender, WaveInEventArgs e)
        {
            // Paused chunks are dropped entirely, so neither listeners nor the WAV file see them.
            if (IsPause)
                return;
            byte[] data = null;
            if (e.BytesRecorded > 0)
            {
                // Copies only the recorded bytes, so listeners get an array of exactly
                // BytesRecorded length rather than the whole capture buffer.
                data = new byte[e.BytesRecorded];
                Buffer.BlockCopy(e.Buffer, 0, data, 0, e.BytesRecorded);

                CaptureBuffer?.Invoke(data);

                writer?.Write(e.Buffer, 0, e.BytesRecorded);
            }
            else if (e.BytesRecorded == 0)
            {
                data = new byte[e.Buffer.Length];
                CaptureBuffer?.Invoke(data);
                writer?.Write(data, 0, data.Length);
            }
            try
            {
                // Peak level of the chunk. A failure here is logged and does not stop capture.
                MasterPeakValue?.Invoke(PcmDB(data));
            }
            catch (Exception eq)
            {
                Log4net.WriteLog("分贝获取错误：" + eq.ToString());
            }
        }

        /// <summary>
        /// 获取麦克风的声音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataAvailabledMic(object sender, WaveInEventArgs e)
        {
            // Handles the 16 kHz mono microphone capture exactly as DataAvailabled handles
            // loopback data.
            if (IsPause)
                return;

            //新建一个byte数组用来装录制的音频流数据
            byte[] data = null;
            //检查buffer是否填满，没有填满的话用静音的数据替代，保证byte的buffer一定被填满
            if (e.BytesRecorded > 0)
            {
                data = new byte[e.BytesRecorded];
                Buffer.BlockCopy(e.Buffer, 0, data, 0, e.BytesRecorded);
                CaptureBuffer?.Invoke(data);
                writer?.Write(e.Buffer, 0, e.BytesRecorded);

            }
            else if (e.BytesRecorded == 0)
            {
                data = new byte[e.Buffer.Length];
                CaptureBuffer?.Invoke(data);
                writer?.Write(data, 0, data.Length);
            }
            try
            {
                MasterPeakValue?.Invoke(PcmDB(data));
            }
            catch (Exception eq)
            {
                Log4net.WriteLog("分贝获取错误：" + eq.ToString());
            }
        }

        /// <summary>
        /// 分贝
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        private float PcmDB(byte[] buffer)
        {
            // Despite its name, it returns the peak absolute sample scaled to 0..1 by reading
            // 16-bit pairs: a sample of -16384 gives 0.5. An odd-length buffer makes the last
            // ToInt16 call throw.
            var level = 0f;
            for (int n = 0; n < buffer.Length; n += 2)
            {
                var sample = BitConverter.ToInt16(buffer, n) / 32768f;
                level = Math.Max(level, Math.Abs(sample));
            }
            return level;
        }

        /// <summary>
        /// 录制结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RecordingStoppeed(object sender, StoppedEventArgs e)
        {
            // Raised by NAudio when capture ends. Disposes the capture object that matches the
            // current mode.
            if (IsMicor)
            {
                micCapture?.Dispose();
            }
            else
            {
                loopbackCapture?.Dispose();
            }
        }
       
        /// <summary>
        /// 停止录音
        /// </summary>
        public override void StopRecoderSound()
        {
            try
            {
                // Only the capture for the current mode is disposed. An exception here is
                // swallowed and followed by GC.Collect.
                if (micCapture != null|| loopbackCapture!=null) {
                    if (IsMicor)
                    {
                        micCapture.Dispose();
                    }
                    else
                    {
                        this.loopbackCapture.Dispose();
                    }
                }
                
            }
            catch {
                GC.Collect();
                    
            }
            finally {
                
                // Runs whether or not disposal failed, including when Start fails. Closing the
                // writer finishes the WAV file, the volume hook is removed and listeners get
                // false.
                writer?.Close();
                writer = null;
                if (device != null) device.AudioEndpointVolume.OnVolumeNotification -= VolumenEvent;

                CaptureStateChange?.Invoke(false);
            }
        }

        /// <summary>
        /// 转单声道
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] BothToOne(byte[] data) 
        {
            // Chains ResampleUtil.ResampleOneThird and then ResampleHalf over a 48 kHz stereo
            // chunk from the fallback captures. The factors line up with 48000 / 3 = 16000 and two
            // channels to one, which is the writer's format.
            return ResampleUtil.ResampleHalf(ResampleUtil.ResampleOneThird(data));
        }

        /// <summary>
        /// 声音大小事件
        /// </summary>
        /// <param name="data"></param>
        void VolumenEvent(NAudio.CoreAudioApi.AudioVolumeNotificationData data)
        {
            // Endpoint volume notification: stores the new master volume and rounds it the same
            // way as the initial read.
            volume = data.MasterVolume;

            VolumeLevelScalar();
        }


        /// <summary>
        /// Fallback loopback handler: each chunk, or silence the size of the buffer when the chunk
        /// is empty, goes through BothToOne before it is raised and written. This handler raises no
        /// peak level.
        /// </summary>
        private void DataAvailabledNew(object sender, WaveInEventArgs e)
        {
            if (IsPause)
                return;
            //新建一个byte数组用来装录制的音频流数据
            //检查buffer是否填满，没有填满的话用静音的数据替代，保证byte的buffer一定被填满
            byte[] data = null;
            if (e.BytesRecorded > 0)
            {
                data = new byte[e.BytesRecorded];
                Buffer.BlockCopy(e.Buffer, 0, data, 0, e.BytesRecorded);
                var by = BothToOne(data);
                CaptureBuffer?.Invoke(by);
                writer?.Write(by, 0, by.Length);
            }

            if (e.BytesRecorded == 0)
            {
                data = new byte[e.Buffer.Length];
                var by = BothToOne(data);
                CaptureBuffer?.Invoke(by);
                if (writer != null)
                {
                    writer.Write(by, 0, by.Length);
                }
            }
        }

        /// <summary>
        /// Fallback microphone handler: works like DataAvailabledNew but also raises a peak level.
        /// </summary>
        private void DataAvailabledMicNew(object sender, WaveInEventArgs e)
        {
            if (IsPause)
                return;

            //新建一个byte数组用来装录制的音频流数据
            byte[] data = null;
            //检查buffer是否填满，没有填满的话用静音的数据替代，保证byte的buffer一定被填满
            if (e.BytesRecorded > 0)
            {

                data = new byte[e.BytesRecorded];
                Buffer.BlockCopy(e.Buffer, 0, data, 0, e.BytesRecorded);
                var by = BothToOne(data);
                CaptureBuffer?.Invoke(by);

                writer?.Write(by, 0, by.Length);


            }

            if (e.BytesRecorded == 0)
            {
                data = new byte[e.Buffer.Length];
                var by = BothToOne(data);
                CaptureBuffer?.Invoke(by);
                writer?.Write(by, 0, by.Length);
            }
            
            // The peak is taken from the raw 48 kHz stereo bytes, not the converted ones, and
            // outside any try block.
            MasterPeakValue?.Invoke(PcmDB(data));
        }

        #endregion
    }
}
