// Stand-in for the video library's local cache of downloaded video files (kept in a temp folder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Brarovo.UI.VideoUtils.VideoCache
{
    public class VideoCacheExt
    {
        private readonly List<VideoCacheFileInfo> files = new List<VideoCacheFileInfo>();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "Brarovo", "VideoCache");
        private int counter;

        public void Add(List<VideoCacheFileInfo> newFiles)
        {
            lock (files)
                files.AddRange(newFiles);
        }

        /// <summary>
        /// The cached file of the camera that covers the given time, else the earliest that starts
        /// after it and before the end; null when there is none.
        /// </summary>
        public VideoCacheFileInfo GetNextFile(DateTime from, Guid cameraId, DateTime to)
        {
            lock (files)
            {
                return files.Where(f => f.CameraId == cameraId && f.StartTime < to && f.StartTime.AddSeconds(f.FileDuration) > from)
                    .OrderBy(f => f.StartTime)
                    .FirstOrDefault();
            }
        }

        public string NextFileName(string extention)
        {
            Directory.CreateDirectory(folder);
            counter++;
            return Path.Combine(folder, string.Format("{0:yyyyMMddHHmmss}_{1}.{2}", DateTime.Now, counter, extention));
        }

        public void Close()
        {
            lock (files)
                files.Clear();
        }
    }
}
