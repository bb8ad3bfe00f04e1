// Stand-in for the Ozeki VoIP SIP SDK (Ozeki.Media): audio devices, media connector, call audio sender and
// receiver, WAV recorder and MP3 playback. This machine has no sound devices, so none are listed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Ozeki.VoIP;

namespace Ozeki.Media
{
    public enum MediaType { Audio, Video }

    public class AudioDeviceInfo
    {
        public AudioDeviceInfo(string productName) { ProductName = productName; }
        public string ProductName { get; private set; }
        public override string ToString() { return ProductName; }
    }

    public class WaveFormat
    {
        public WaveFormat(int sampleRate, int bitsPerSample, int channels)
        {
            SampleRate = sampleRate;
            BitsPerSample = bitsPerSample;
            Channels = channels;
        }
        public int SampleRate { get; private set; }
        public int BitsPerSample { get; private set; }
        public int Channels { get; private set; }
        public override string ToString() { return SampleRate + " Hz, " + BitsPerSample + " bit, " + Channels + " ch"; }
    }

    public class AudioData
    {
        public AudioData(WaveFormat format, byte[] data) { Format = format; Data = data; }
        public WaveFormat Format { get; private set; }
        public byte[] Data { get; private set; }
        public MediaType MediaType { get { return MediaType.Audio; } }
    }

    public class AudioDataReceivedArgs : EventArgs
    {
        public AudioDataReceivedArgs(AudioData data) { Data = data; }
        public AudioData Data { get; private set; }
    }

    public static class AudioDataExtensions
    {
        /// <summary>16-bit little-endian PCM samples as floats in [-1, 1].</summary>
        public static float[] ToFloatArray(this byte[] pcm)
        {
            var result = new float[pcm.Length / 2];
            for (int i = 0; i < result.Length; i++)
                result[i] = BitConverter.ToInt16(pcm, i * 2) / 32768f;
            return result;
        }
    }

    /// <summary>Something that produces audio frames.</summary>
    public abstract class AudioSource
    {
        internal readonly List<AudioSink> Sinks = new List<AudioSink>();

        protected void Send(AudioData data)
        {
            AudioSink[] sinks;
            lock (Sinks) sinks = Sinks.ToArray();
            foreach (var sink in sinks) sink.Receive(data);
        }
    }

    /// <summary>Something that takes audio frames.</summary>
    public abstract class AudioSink
    {
        internal abstract void Receive(AudioData data);
    }

    public class MediaConnector
    {
        public void Connect(AudioSource source, AudioSink sink)
        {
            lock (source.Sinks) if (!source.Sinks.Contains(sink)) source.Sinks.Add(sink);
        }

        public void Disconnect(AudioSource source, AudioSink sink)
        {
            lock (source.Sinks) source.Sinks.Remove(sink);
        }
    }

    public class Microphone : AudioSource, IDisposable
    {
        private Microphone(AudioDeviceInfo info) { DeviceInfo = info; }
        public AudioDeviceInfo DeviceInfo { get; private set; }
        public static List<AudioDeviceInfo> GetDevices() { return new List<AudioDeviceInfo>(); }
        /// <summary>Null: there is no capture device.</summary>
        public static Microphone GetDefaultDevice() { return null; }
        public static Microphone GetDevice(AudioDeviceInfo info) { return info == null ? null : new Microphone(info); }
        public void Start() { }
        public void Stop() { }
        public void Dispose() { }
    }

    public class Speaker : AudioSink, IDisposable
    {
        private Speaker(AudioDeviceInfo info) { DeviceInfo = info; }
        public AudioDeviceInfo DeviceInfo { get; private set; }
        public static List<AudioDeviceInfo> GetDevices() { return new List<AudioDeviceInfo>(); }
        /// <summary>Null: there is no playback device.</summary>
        public static Speaker GetDefaultDevice() { return null; }
        public static Speaker GetDevice(AudioDeviceInfo info) { return info == null ? null : new Speaker(info); }
        public void Start() { }
        public void Stop() { }
        public void Dispose() { }
        internal override void Receive(AudioData data) { }
    }

    /// <summary>Sends the frames it takes to the other party of the attached call.</summary>
    public class PhoneCallAudioSender : AudioSink
    {
        private IPhoneCall call;
        public void AttachToCall(IPhoneCall call) { this.call = call; }
        public void Detach() { call = null; }
        internal override void Receive(AudioData data)
        {
            var c = call as PhoneCall;
            if (c != null) c.SendAudio(data);
        }
    }

    /// <summary>Gives out the frames the other party of the attached call sends.</summary>
    public class PhoneCallAudioReceiver : AudioSource
    {
        private PhoneCall call;
        public void AttachToCall(IPhoneCall call)
        {
            Detach();
            this.call = call as PhoneCall;
            if (this.call != null) this.call.AudioReceived += OnAudio;
        }
        public void Detach()
        {
            if (call != null) call.AudioReceived -= OnAudio;
            call = null;
        }
        private void OnAudio(AudioData data) { Send(data); }
    }

    /// <summary>Writes the frames it takes to a PCM WAV file while started; raises DataReceived for each frame.</summary>
    public class WaveStreamRecorder : AudioSink, IDisposable
    {
        private readonly WaveFormat format;
        private FileStream stream;
        private long dataBytes;
        private bool running;

        public WaveStreamRecorder(string fileName, WaveFormat format)
        {
            this.format = format;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            stream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
            WriteHeader();
        }

        public event EventHandler<AudioDataReceivedArgs> DataReceived;

        public void Start() { running = true; }
        public void Pause() { running = false; }
        public void Stop()
        {
            running = false;
            lock (this) if (stream != null) { WriteHeader(); stream.Flush(); }
        }

        internal override void Receive(AudioData data)
        {
            if (!running) return;
            lock (this)
            {
                if (stream == null) return;
                stream.Seek(0, SeekOrigin.End);
                stream.Write(data.Data, 0, data.Data.Length);
                dataBytes += data.Data.Length;
            }
            DataReceived?.Invoke(this, new AudioDataReceivedArgs(data));
        }

        private void WriteHeader()
        {
            var w = new BinaryWriter(stream);
            int blockAlign = format.Channels * format.BitsPerSample / 8;
            stream.Seek(0, SeekOrigin.Begin);
            w.Write(new[] { 'R', 'I', 'F', 'F' }); w.Write((int)(36 + dataBytes));
            w.Write(new[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' }); w.Write(16); w.Write((short)1);
            w.Write((short)format.Channels); w.Write(format.SampleRate); w.Write(format.SampleRate * blockAlign);
            w.Write((short)blockAlign); w.Write((short)format.BitsPerSample);
            w.Write(new[] { 'd', 'a', 't', 'a' }); w.Write((int)dataBytes);
            w.Flush();
        }

        public void Dispose()
        {
            Stop();
            lock (this) { stream?.Dispose(); stream = null; }
        }
    }

    /// <summary>Plays a 16-bit PCM WAV file in 20 ms frames.</summary>
    public class WaveStreamPlayback : AudioSource, IDisposable
    {
        private readonly WaveFormat format;
        private readonly byte[] pcm;
        private int position;
        private Timer timer;

        public WaveStreamPlayback(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            format = new WaveFormat(BitConverter.ToInt32(bytes, 24), BitConverter.ToInt16(bytes, 34), BitConverter.ToInt16(bytes, 22));
            pcm = new byte[bytes.Length - 44];
            Array.Copy(bytes, 44, pcm, 0, pcm.Length);
        }

        public bool IsStreaming { get; private set; }

        public void Start()
        {
            IsStreaming = true;
            timer = new Timer(_ => Tick(), null, 0, 20);
        }

        private void Tick()
        {
            lock (pcm)
            {
                if (!IsStreaming) return;
                int frame = format.SampleRate * format.BitsPerSample / 8 * format.Channels / 50;
                if (position >= pcm.Length) { Stop(); return; }
                int n = Math.Min(frame, pcm.Length - position);
                var chunk = new byte[n];
                Array.Copy(pcm, position, chunk, 0, n);
                position += n;
                Send(new AudioData(format, chunk));
            }
        }

        public void Stop()
        {
            IsStreaming = false;
            timer?.Dispose();
            timer = null;
        }

        public void Dispose() { Stop(); }
    }

    /// <summary>Plays an MP3 file: no decoder here, so it streams silence (8 kHz, 16 bit, mono) for the file's length at its first frame's bit rate.</summary>
    public class MP3StreamPlayback : AudioSource, IDisposable
    {
        private static readonly int[] Mpeg1Layer3Kbps = { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 0 };
        private readonly TimeSpan length;
        private Timer timer;
        private DateTime started;

        public MP3StreamPlayback(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            int kbps = 128;
            for (int i = 0; i + 2 < bytes.Length; i++)
            {
                if (bytes[i] == 0xFF && (bytes[i + 1] & 0xE0) == 0xE0)
                {
                    int rate = Mpeg1Layer3Kbps[bytes[i + 2] >> 4];
                    if (rate > 0) kbps = rate;
                    break;
                }
            }
            length = TimeSpan.FromSeconds(bytes.Length * 8.0 / (kbps * 1000));
        }

        public bool IsStreaming { get; private set; }

        public void Start()
        {
            started = DateTime.Now;
            IsStreaming = true;
            timer = new Timer(_ => Tick(), null, 0, 20);
        }

        private void Tick()
        {
            if (!IsStreaming) return;
            if (DateTime.Now - started >= length) { Stop(); return; }
            Send(new AudioData(new WaveFormat(8000, 16, 1), new byte[320]));
        }

        public void Stop()
        {
            IsStreaming = false;
            timer?.Dispose();
            timer = null;
        }

        public void Dispose() { Stop(); }
    }
}
