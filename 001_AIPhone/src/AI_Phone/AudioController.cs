using System;
using System.IO;

namespace AI_Phone
{
    /// <summary>
    /// Speech detection on the call's audio frames, and the WAV file of one utterance.
    /// </summary>
    public class AudioController
    {
        /// <summary>Samples per second of the recorded call audio.</summary>
        public int sampleRate = 8000;

        /// <summary>Bits per sample of the recorded call audio.</summary>
        public int bitRate = 16;

        /// <summary>Seconds of quiet since the last loud frame.</summary>
        public double silenceTimer = 0;

        /// <summary>Root-mean-square level (0..1) from which a frame counts as voice.</summary>
        public double voiceThreshold = 0.02;

        /// <summary>Quiet seconds after speech that still belong to the utterance.</summary>
        public double maxSilence = 1.0;

        private bool speaking = false;

        /// <summary>
        /// True for a loud frame, and for quiet frames that follow speech until maxSilence seconds
        /// of quiet have passed; false for quiet before any speech.
        /// </summary>
        public bool AudioDetected(float[] samples)
        {
            if (samples == null || samples.Length == 0) return false;
            double sum = 0;
            for (int i = 0; i < samples.Length; i++) sum += samples[i] * samples[i];
            double level = Math.Sqrt(sum / samples.Length);
            if (level >= voiceThreshold)
            {
                speaking = true;
                silenceTimer = 0;
                return true;
            }
            silenceTimer += (double)samples.Length / sampleRate;
            if (!speaking) return false;
            if (silenceTimer >= maxSilence)
            {
                speaking = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends the samples as 16-bit mono PCM to a WAV stream, writing or updating its header.
        /// </summary>
        public void AppendWaveData(float[] samples, Stream stream)
        {
            if (stream.Length < 44)
            {
                stream.SetLength(0);
                WriteHeader(stream, 0);
            }
            stream.Seek(0, SeekOrigin.End);
            var writer = new BinaryWriter(stream);
            foreach (float s in samples)
            {
                float clipped = Math.Max(-1f, Math.Min(1f, s));
                writer.Write((short)(clipped * short.MaxValue));
            }
            writer.Flush();
            WriteHeader(stream, (int)(stream.Length - 44));
            stream.Seek(0, SeekOrigin.End);
        }

        private void WriteHeader(Stream stream, int dataBytes)
        {
            stream.Seek(0, SeekOrigin.Begin);
            var writer = new BinaryWriter(stream);
            writer.Write(new[] { 'R', 'I', 'F', 'F' });
            writer.Write(36 + dataBytes);
            writer.Write(new[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)1);
            writer.Write(sampleRate);
            writer.Write(sampleRate * 2);
            writer.Write((short)2);
            writer.Write((short)16);
            writer.Write(new[] { 'd', 'a', 't', 'a' });
            writer.Write(dataBytes);
            writer.Flush();
        }
    }
}
