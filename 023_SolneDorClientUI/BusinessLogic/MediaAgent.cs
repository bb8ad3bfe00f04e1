namespace SolneDor.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using SolneDor.Base;
    using SolneDor.Media;

    /// <summary>
    /// Live and archive stream of one camera: requests go to the server's media service, frames come
    /// back through NewMediaFrameEvent. The stand-in server has no media service, so requests are
    /// only logged and no frames arrive.
    /// </summary>
    public class MediaAgent
    {
        private static readonly ILogger Log = LoggerFactory.GetLogger(typeof(MediaAgent));
        private readonly LightweightEntity _entity;

        public MediaAgent(LightweightEntity entity)
        {
            _entity = entity;
        }

        public event Action<MediaFrame> NewMediaFrameEvent;

        public void SetPlaybackSpeed(float speed)
        {
            Request("SetPlaybackSpeed " + speed);
        }

        public void ReadFrame(GotoMode mode, long time, int count)
        {
            Request(string.Format("ReadFrame {0} {1} {2}", mode, time, count));
        }

        public void ReadGroupOfPictures(long time)
        {
            Request("ReadGroupOfPictures " + time);
        }

        public void StartBuffered(List<FrameType> frameTypes, int maxFrames, long from, long to, int bufferSize)
        {
            Request(string.Format("StartBuffered {0}..{1}", from, to));
        }

        public void StartBuffered(long from, long to, bool loop)
        {
            Request(string.Format("StartBuffered {0}..{1}", from, to));
        }

        public void Stop()
        {
            Request("Stop");
        }

        public void ConfigureTimestampNormalizerBuffer(int length)
        {
            Request("ConfigureTimestampNormalizerBuffer " + length);
        }

        public void SetCenterPTZ(int x, int y)
        {
            Request(string.Format("SetCenterPTZ {0} {1}", x, y));
        }

        public void StartTalking(object parameter)
        {
            Request("StartTalking");
        }

        public void SendAudioData(byte[] data, MediaCodec codec)
        {
            Request("SendAudioData " + codec);
        }

        public void StopTalking(object parameter)
        {
            Request("StopTalking");
        }

        private void Request(string request)
        {
            Log.Debug(request, _entity == null ? "no camera" : _entity.Name);
        }
    }
}
