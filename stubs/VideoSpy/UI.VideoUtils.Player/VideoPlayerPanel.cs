// Stand-in for the video library's archive player panel: keeps the clip, its files, the status and the play state; no video is decoded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;
using DevExpress.XtraEditors;

namespace Brarovo.UI.VideoUtils.Player
{
    public class VideoPlayerPanel : XtraUserControl, ISelectableEventList
    {
        private readonly List<VideoFileInfo> playTasks = new List<VideoFileInfo>();
        private readonly Label statusLabel = new Label { Dock = DockStyle.Bottom, AutoSize = false, Height = 20 };
        private string cameraName;
        private bool playing;

        public VideoPlayerPanel()
        {
            Controls.Add(statusLabel);
        }

        public event VideoEventsUpdateHandler VideoUpdate;
        public event EventHandler NextClipClick;
        public event EventHandler PrevClipClick;
        public event EventHandler EndClip;
        public event EventHandler PlayClip;

        public string CameraName
        {
            get { return cameraName; }
            set { cameraName = value; Text = value; }
        }

        /// <summary>Length of the clip, seconds.</summary>
        public double ClipDuration { get; private set; }

        public bool AllDownloaded { get; private set; }

        public int DownloadProgress { get; private set; }

        public string Status { get; private set; }

        public string Error { get; private set; }

        public IList<VideoFileInfo> PlayTasks
        {
            get { return playTasks; }
        }

        public IList<IEventHelper> SelectedEvents { get; private set; }

        public void InitNew()
        {
            InitNew(0);
        }

        public void InitNew(double duration)
        {
            ClipDuration = duration;
            playTasks.Clear();
            AllDownloaded = false;
            DownloadProgress = 0;
            Error = null;
            SetStatus(string.Empty);
            playing = false;
        }

        public void AddPlayTask(VideoFileInfo info, bool isLast)
        {
            playTasks.Add(info);
            AllDownloaded = isLast;
            playing = true;
        }

        public void SetDownloadTask(List<VideoFileInfo> files)
        {
            playTasks.Clear();
            playTasks.AddRange(files);
            playing = true;
        }

        public void FinishDownload(List<VideoFileInfo> files)
        {
            foreach (var file in files.Where(f => !playTasks.Contains(f)))
                playTasks.Add(file);
            AllDownloaded = true;
        }

        public void SetStatus(string status)
        {
            Status = status;
            statusLabel.Text = status;
        }

        public void SetError(string error)
        {
            Error = error;
            playing = false;
            statusLabel.Text = error;
        }

        public void SetDownloadProgress(int progress)
        {
            DownloadProgress = progress;
        }

        public bool IsPlayedNow()
        {
            return playing;
        }

        /// <summary>True when the last clip failed or nothing is loaded.</summary>
        public bool IsErrorOrNull()
        {
            return Error != null || playTasks.Count == 0;
        }

        public void Pause()
        {
            playing = false;
        }

        public void ContinuePlay()
        {
            if (playTasks.Count > 0)
                playing = true;
        }

        public void Close()
        {
            playing = false;
            playTasks.Clear();
        }

        public void SelectEvents(IEnumerable<IEventHelper> selected)
        {
            SelectedEvents = selected == null ? null : selected.ToList();
        }

        /// <summary>Tells the listeners the played time (what the player reports while it plays).</summary>
        public void ReportTime(DateTime time)
        {
            VideoUpdate?.Invoke(this, new VideoEventsUpdateArgs { Time = time });
        }

        public void OnPlayClick()
        {
            PlayClip?.Invoke(this, EventArgs.Empty);
        }

        public void OnNextClick()
        {
            NextClipClick?.Invoke(this, EventArgs.Empty);
        }

        public void OnPrevClick()
        {
            PrevClipClick?.Invoke(this, EventArgs.Empty);
        }

        public void OnEndClip()
        {
            playing = false;
            EndClip?.Invoke(this, EventArgs.Empty);
        }
    }
}
