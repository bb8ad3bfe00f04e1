// Stand-in for the video library's downloader factory.
using System;

namespace Brarovo.UI.VideoUtils
{
    public static class VideoDownloaderFactory
    {
        public static BaseVideoDownloader Create(IDownloaderCallback callback, Guid agentId)
        {
            return new BaseVideoDownloader(callback, agentId);
        }
    }
}
