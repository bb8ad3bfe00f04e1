using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;
using Brarovo.UI.VideoUtils.VideoCache;

namespace Brarovo.Data
{
    [DataClass("VideoFileInfo")]
    public class VideoFileInfo
    {
        public VideoFileInfo()
        {
        }

        /// <param name="file">the cached file</param>
        /// <param name="playDuration">seconds of the file still to play</param>
        /// <param name="fileOffset">offset into the file where playback starts, seconds</param>
        /// <param name="clipOffset">position of that point within the whole clip, seconds</param>
        public VideoFileInfo(VideoCacheFileInfo file, double playDuration, double fileOffset, double clipOffset)
        {
            File = file;
            PlayDuration = playDuration;
            FileOffset = fileOffset;
            ClipOffset = clipOffset;
        }

        public VideoCacheFileInfo File { get; private set; }

        public double PlayDuration { get; private set; }

        public double FileOffset { get; private set; }

        public double ClipOffset { get; private set; }
    }
}
