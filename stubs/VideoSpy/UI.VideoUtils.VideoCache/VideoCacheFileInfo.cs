// Stand-in for the video library's record of a downloaded video file in the local cache.
using System;

namespace Brarovo.UI.VideoUtils.VideoCache
{
    public class VideoCacheFileInfo
    {
        public VideoCacheFileInfo(string fileName, DateTime startTime, double fileDuration, Guid cameraId)
        {
            FileName = fileName;
            StartTime = startTime;
            FileDuration = fileDuration;
            CameraId = cameraId;
        }

        public string FileName { get; private set; }

        public DateTime StartTime { get; private set; }

        /// <summary>Seconds.</summary>
        public double FileDuration { get; private set; }

        public Guid CameraId { get; private set; }
    }
}
