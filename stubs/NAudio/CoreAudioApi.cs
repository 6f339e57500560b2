// Stand-in for NAudio.Wasapi's device API (NAudio.CoreAudioApi): one render and one capture device.
using System;
using System.Collections.Generic;

namespace NAudio.CoreAudioApi
{
    public enum DataFlow { Render, Capture }
    public enum DeviceState { Active = 1 }
    public enum Role { Console }

    public class MMDeviceEnumerator : IDisposable
    {
        internal static readonly MMDevice Render = new MMDevice("{0.0.0.00000000}.{stand-in-render}", "扬声器 (Stand-in)");
        internal static readonly MMDevice Capture = new MMDevice("{0.0.1.00000000}.{stand-in-capture}", "麦克风 (Stand-in)");

        /// <summary>
        /// Returns just the default device and ignores the state mask, unlike NAudio, which lists
        /// every endpoint matching both.
        /// </summary>
        public List<MMDevice> EnumerateAudioEndPoints(DataFlow dataFlow, DeviceState dwStateMask) => new List<MMDevice> { GetDefaultAudioEndpoint(dataFlow, Role.Console) };
        public MMDevice GetDefaultAudioEndpoint(DataFlow dataFlow, Role role) => dataFlow == DataFlow.Capture ? Capture : Render;
        public void Dispose() { }
    }

    public class MMDevice : IDisposable
    {
        internal MMDevice(string id, string friendlyName) { ID = id; FriendlyName = friendlyName; }
        public string ID { get; }
        public string FriendlyName { get; }
        public string DeviceFriendlyName => "Stand-in";
        public AudioEndpointVolume AudioEndpointVolume { get; } = new AudioEndpointVolume();
        public override string ToString() => FriendlyName;
        public void Dispose() { }
    }

    public delegate void AudioEndpointVolumeNotificationDelegate(AudioVolumeNotificationData data);

    public class AudioEndpointVolume
    {
        public float MasterVolumeLevelScalar { get; } = 1f;
        public bool Mute { get; set; }
#pragma warning disable CS0067 // the stand-in's volume never changes
        public event AudioEndpointVolumeNotificationDelegate OnVolumeNotification;
#pragma warning restore CS0067
    }

    public class AudioVolumeNotificationData
    {
        public float MasterVolume { get; }
    }

    public class WasapiCapture : NAudio.Wave.WavFileCapture
    {
        /// <summary>
        /// The device is ignored, unlike NAudio, which captures from it.
        /// </summary>
        public WasapiCapture(MMDevice captureDevice) { }
    }
}
