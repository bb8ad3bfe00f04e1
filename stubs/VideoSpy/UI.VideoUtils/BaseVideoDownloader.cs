// Stand-in for the video library's archive downloader: asks the agent for the task's video.
using System;
using Brarovo.Data;
using Brarovo.UI.VideoUtils.Settings;

namespace Brarovo.UI.VideoUtils
{
    public class BaseVideoDownloader
    {
        private readonly IDownloaderCallback callback;
        private bool aborted;

        public BaseVideoDownloader(IDownloaderCallback callback, Guid agentId)
        {
            this.callback = callback;
            AgentId = agentId;
        }

        public Guid AgentId { get; private set; }

        public PlayerTask PlayerTask { get; private set; }

        /// <summary>
        /// No agent keeps recordings for this machine: the callback hears at once that the
        /// task's files were not found (or, with no agent address, the error).
        /// </summary>
        public void DownloadVideo(PlayerTask task)
        {
            PlayerTask = task;
            aborted = false;
            callback.OnInformation(this);
            if (string.IsNullOrEmpty(AgentHelper.GetAgentUrl(AgentId)))
            {
                callback.OnError(this, "Service URL was not found.");
                return;
            }
            callback.OnFilesNotFound(this);
        }

        public void Abort()
        {
            if (aborted)
                return;
            aborted = true;
            callback.OnAbort(this);
        }

        public void Join()
        {
        }
    }
}
