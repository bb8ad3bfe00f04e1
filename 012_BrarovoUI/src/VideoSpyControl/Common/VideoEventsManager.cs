/*
 * Plays recorded camera video around the events the user picks. It works out a time window from
 * one event group, from two chosen events or from a start time, then fills the player panel with
 * play tasks taken from cached files or produced by downloaders that report back through the
 * IDownloaderCallback methods. The player panel's events (next, previous, play, end of clip,
 * position update) choose the next window according to the camera control's view type. The current
 * window dates, currentDownloadedDate, downloadStack and currentEvents are shared across all these
 * paths. VideoPlayerPanel must be assigned before Start, which subscribes to the panel and creates
 * the cache. Downloader callbacks may arrive off the UI thread, so panel calls go through
 * InvokeInUi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common.Threading;
using Brarovo.Framework.CosmosService.Utils;
using Brarovo.UI.VideoUtils;
using Brarovo.UI.VideoUtils.Player;
using Brarovo.UI.VideoUtils.Settings;
using Brarovo.UI.VideoUtils.Settings.VideoCache;
using Brarovo.UI.VideoUtils.VideoCache;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using log4net;
using System.Windows.Forms;
using Brarovo.UI.Properties;

namespace Brarovo.UI.VideoSpyControl.Common
{
    public class VideoEventsManager: IDownloaderCallback
    {
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof (VideoEventsManager));

        /// <summary>
        /// Created in Start and closed and nulled in Stop; FindNextDownloadTask looks up cached
        /// files here and OnDownloadCompleted adds newly downloaded ones.
        /// </summary>
        private VideoCacheExt videoCacheExt;
        private VideoPlayerPanel videoPlayerPanel;
        /// <summary>
        /// Events inside the window now playing; locked while VideoPlayerPanelVideoUpdate scans it
        /// for events near the play position.
        /// </summary>
        private readonly List<VideoSpyEventHelper> currentEvents = new List<VideoSpyEventHelper>();
        private EventsShortList eventsShortList;
        /// <summary>
        /// Event whose group is playing; ContinueContiniusePlay sets it to null for time-based
        /// play, and previous/next then fall back to the navigation list's selected event.
        /// </summary>
        private VideoSpyEventHelper currentStartEvent;
        private Camera currentEventCamera;
        private DateTime currentEventsTimeToUpdate;
        /// <summary>
        /// Pending download tasks: cleared whenever a new window starts, filled by
        /// FindNextDownloadTask and taken one at a time by DownloadNextTask.
        /// </summary>
        private readonly Queue<PlayerTask> downloadStack = new Queue<PlayerTask>();
        private DateTime currentStartDate;
        private DateTime currentEndDate;
        /// <summary>
        /// Moves from currentStartDate toward currentEndDate as cached files are queued or
        /// downloads finish; IsAllDownloaded compares it with currentEndDate.
        /// </summary>
        private DateTime currentDownloadedDate;
        /// <summary>
        /// Status and error messages reach the panel only in DownloadingCurrent, which a new window
        /// sets; after the first finished chunk or cache hit the state becomes DownloadingNext, so
        /// later chunks report silently.
        /// </summary>
        private VideoEventsManager.DownloadState downloadState;
        /// <summary>
        /// At most one downloader is kept; StopCurrentDownloader aborts and joins it before a new
        /// one is created.
        /// </summary>
        private BaseVideoDownloader currentDownloader;
        private INavigationEventList navigationEventList;
        private VideoCameraControl videoCameraControl;
        private readonly List<ISelectableEventList> selectableEventLists = new List<ISelectableEventList>();
        /// <summary>
        /// Serializes Stop, StopPlayer, DownloadNextTask and OnError.
        /// </summary>
        private readonly object taskLockObject = new object();

        public VideoPlayerPanel VideoPlayerPanel
        {
            get { return videoPlayerPanel; }
            set { videoPlayerPanel = value; }
        }

        public INavigationEventList NavigationEventList
        {
            set { navigationEventList = value; }
        }

        public VideoCameraControl VideoCameraControl
        {
            set { videoCameraControl = value; }
        }

        public EventsShortList EventsShortList
        {
            get { return eventsShortList; }
            set
            {
                eventsShortList = value;
                // Links the short list back to this manager; a null value would throw here because
                // it is dereferenced.
                eventsShortList.VideoEventsManager = this;
            }
        }

        private enum DownloadState
        {
            Idle,
            DownloadingCurrent,
            DownloadingNext
        }

        /// <summary>
        /// Needs videoPlayerPanel set beforehand, since the handlers are attached to it directly.
        /// </summary>
        public void Start()
        {
            videoCacheExt = new VideoCacheExt();
            videoPlayerPanel.VideoUpdate += VideoPlayerPanelVideoUpdate;
            videoPlayerPanel.NextClipClick += VideoPlayerPanelNextClipClick;
            videoPlayerPanel.PrevClipClick += VideoPlayerPanelPrevClipClick;
            videoPlayerPanel.EndClip += VideoPlayerPanelEndClip;
            videoPlayerPanel.PlayClip += VideoPlayerPanelPlayClip;
        }

        public void Stop()
        {
            lock (taskLockObject)
            {
                // The downloader is aborted and joined before the cache and panel it reports into
                // are closed and nulled.
                StopCurrentDownloader();

                if (videoCacheExt != null)
                {
                    videoCacheExt.Close();
                    videoCacheExt = null;
                }
                if (videoPlayerPanel != null)
                {
                    videoPlayerPanel.Close();
                    videoPlayerPanel.VideoUpdate -= VideoPlayerPanelVideoUpdate;
                    videoPlayerPanel = null;
                }
            }
        }   

        private void StopCurrentDownloader()
        {
            if (currentDownloader != null)
            {
                currentDownloader.Abort();
                currentDownloader.Join();
                currentDownloader = null;
            }
        }

        /// <summary>
        /// Resets the player to an empty state and stops downloading, but keeps the cache open,
        /// unlike Stop.
        /// </summary>
        public void StopPlayer()
        {
            lock (taskLockObject)
            {
                StopCurrentDownloader();
                videoPlayerPanel.InitNew();
            }
        }

        public void OnLeave()
        {
            videoPlayerPanel.Pause();
        }

        public void AddSelectableEventList(ISelectableEventList control)
        {
            selectableEventLists.Add(control);
        }

        /// <summary>
        /// Selects the events lying within EventSelectSec of the player position. Example:
        /// EventSelectSec 5 and position 12:00:10 select an event at 12:00:07 (3 s) but not one at
        /// 12:00:15, because the 5 s difference is not strictly less.
        /// </summary>
        private void VideoPlayerPanelVideoUpdate(object sender, VideoEventsUpdateArgs ev)
        {
            lock (currentEvents)
            {
                currentEventsTimeToUpdate = ev.Time;

                List<VideoSpyEventHelper> findEvents = new List<VideoSpyEventHelper>();

                foreach (var evHelper in currentEvents)
                {
                    if (Math.Abs((currentEventsTimeToUpdate - evHelper.EventDate).TotalSeconds) <
                        VideoSettings.Instance.PlayerSettings.EventSelectSec)
                        findEvents.Add(evHelper);
                }
                
                // With no nearby event, every registered list has its selection cleared with null.
                if (findEvents.Count == 0)
                {
                    foreach (var selectableEventList in selectableEventLists)
                    {
                        selectableEventList.SelectEvents(null);
                    }
                    return;
                }

                // The panel itself can be a registered list; it is skipped when
                // ShowEventDescription is off.
                foreach (var selectableEventList in selectableEventLists.Where(i => VideoSettings.Instance.PlayerSettings.ShowEventDescription || i != videoPlayerPanel))
                {
                    selectableEventList.SelectEvents(findEvents);
                }
            }
        }

        /// <summary>
        /// Shows the group an event would play with, plus the user's photo, only while nothing is
        /// playing.
        /// </summary>
        public void UpadteShortList(VideoSpyEventHelper ev, Camera camera, List<VideoSpyEventHelper> allEvents)
        {
            if (ev == null || camera == null)
                return;

            if (videoPlayerPanel.IsPlayedNow())
                return;

            DateTime from;
            DateTime to;
            var events = FindSplitEvents(ev, camera, allEvents, out from, out to);

            eventsShortList.SetEvents(events);

            var user = ev.Value.GetAttributeEntity<User>("user");
            // Guid.Empty stands for no user or no photo.
            eventsShortList.SetPhoto(user?.Photo?.ImageId ?? Guid.Empty);
        }

        /// <summary>
        /// Groups events starting at ev: it walks allEvents in their given order from ev's date,
        /// adding events while each is within EventDeltaSecPlus of the last one added. Example:
        /// EventDeltaSecMinus 10, EventDeltaSecPlus 20, EventSecPlusSlitMax 120, events at
        /// 12:00:00, 12:00:15 and 12:00:50 give from 11:59:50; the first two join (12:00:15 is
        /// within 20 s of 12:00:00), 12:00:50 exceeds 12:00:35 so the walk stops, and to is
        /// 12:00:35.
        /// </summary>
        private List<VideoSpyEventHelper> FindSplitEvents(VideoSpyEventHelper ev, Camera camera, IEnumerable<VideoSpyEventHelper> allEvents, 
            out DateTime from, out DateTime to)
        {
            List<VideoSpyEventHelper> events = new List<VideoSpyEventHelper>();
          
            from = ev.EventDate.AddSeconds(-VideoSettings.Instance.PlayerSettings.EventDeltaSecMinus);

            var currentEventTime = ev.EventDate;

            foreach (var eventHelper in allEvents.Where(e1 => e1.EventDate >= ev.EventDate))
            {
                if (eventHelper.EventDate > currentEventTime.AddSeconds(VideoSettings.Instance.PlayerSettings.EventDeltaSecPlus))
                    break;
                // In auto camera mode an event bound to other cameras ends the group; events with
                // no bound cameras never end it this way.
                if (videoCameraControl.IsAutoCameraChange() && eventHelper.BoundedCameras.Any() && !eventHelper.BoundedCameras.Contains(camera))
                    break;
                events.Add(eventHelper);
                to = eventHelper.EventDate.AddSeconds(VideoSettings.Instance.PlayerSettings.EventDeltaSecPlus);

                // The event that pushes the window over EventSecPlusSlitMax has already been
                // added, so it stays in the group.
                if ((to - from).TotalSeconds > VideoSettings.Instance.PlayerSettings.EventSecPlusSlitMax)
                    break;
                currentEventTime = eventHelper.EventDate;
            }

            // Keeps the list non-empty so the last-element read below cannot fail, e.g. when
            // allEvents lacks ev or its first match is excluded by the camera rule.
            if (!events.Any())
                events.Add(ev);

            events.Sort((eh1, eh2) => eh1.EventDate.CompareTo(eh2.EventDate));

            // Recomputed from the latest event after sorting, which also assigns the out value
            // when the loop added nothing.
            to = events[events.Count - 1].EventDate.AddSeconds(VideoSettings.Instance.PlayerSettings.EventDeltaSecPlus);
            return events;
        }

        /// <summary>
        /// The cast truncates toward zero, so under one second left counts as done: 0.8 s remaining
        /// gives 0 and returns true.
        /// </summary>
        private bool IsAllDownloaded()
        {
            return (long)(currentEndDate - currentDownloadedDate).TotalSeconds <= 0;
        }

        /// <summary>
        /// Returns true only when a cached file starting near currentDownloadedDate was handed to
        /// the player, so DownloadNextTask keeps calling it; otherwise it queues at most one
        /// download task and returns false.
        /// </summary>
        private bool FindNextDownloadTask()
        {
            if (IsAllDownloaded())
                return false;
            
            // A local agent gets the whole remaining range as one task, without consulting the
            // cache.
            if (LocalConnectionHelper.IsLocalConnection(currentEventCamera.AgentId.GetValueOrFakeDefault()))
            {
                var task = new PlayerTask(currentDownloadedDate, currentEndDate, currentEventCamera);
                downloadStack.Enqueue(task);
                return false;
            }
            else
            {
                VideoCacheFileInfo fileInfo = videoCacheExt.GetNextFile(currentDownloadedDate, currentEventCamera.Id, currentEndDate);
                if (fileInfo != null)
                {
                    // The file is used when it starts less than 2 s after the downloaded point; a
                    // file starting earlier also passes because the difference is negative.
                    if ((fileInfo.StartTime - currentDownloadedDate).TotalSeconds < 2)
                    {
                        var fileEndTime = fileInfo.StartTime.AddSeconds(fileInfo.FileDuration);
                        // Arguments: seconds from the downloaded point to the file's end, offset
                        // into the file, and the point's offset from the window start. Example:
                        // file at 12:00:00 lasting 60 s, point 12:00:20, window start 11:59:50
                        // give 40, 20 and 30.
                        var info = new VideoFileInfo(fileInfo, (fileEndTime - currentDownloadedDate).TotalSeconds,
                            (currentDownloadedDate - fileInfo.StartTime).TotalSeconds,
                            (currentDownloadedDate - currentStartDate).TotalSeconds);
      
                        // The point jumps to the file's end, which may pass currentEndDate;
                        // IsAllDownloaded then reports true to AddPlayTask.
                        currentDownloadedDate = fileEndTime;
                        
                        //open file;
                        if (videoPlayerPanel.InvokeRequired)
                        {
                            videoPlayerPanel.Invoke(
                                (MethodInvoker) delegate { videoPlayerPanel.AddPlayTask(info, IsAllDownloaded()); });
                        }
                        else
                        {
                            videoPlayerPanel.AddPlayTask(info, IsAllDownloaded());
                        }
                        return true;
                    }
                }
     
                DateTime newEndDate;
                // Background saving downloads chunks of PreferedDownloadSec, stretching a chunk to
                // the window end when less than half a chunk would remain. Example: 60 s chunks,
                // point 12:00:00 and end 12:01:20 give 12:01:00, but the remaining 20 s is under
                // 30, so one 80 s task to 12:01:20 is queued.
                if (VideoSettings.Instance.PlayerSettings.DownloadType == DownloadType.BackgroundSaveFiles &&
                    VideoSettings.Instance.PlayerSettings.PreferedDownloadSec > 0)
                {
                    newEndDate = currentDownloadedDate.AddSeconds(VideoSettings.Instance.PlayerSettings.PreferedDownloadSec);
                    if (newEndDate > currentEndDate)
                        newEndDate = currentEndDate;
                    else if ((currentEndDate - newEndDate).TotalSeconds < VideoSettings.Instance.PlayerSettings.PreferedDownloadSec/2)
                        newEndDate = currentEndDate;

                    // A tail under 2 s is treated as downloaded and no task is queued.
                    if ((newEndDate - currentDownloadedDate).TotalSeconds < 2)
                    {
                        currentDownloadedDate = currentEndDate;
                        return false;
                    }
                }
                else
                {
                    // Other download modes fetch at most 60 s per task.
                    newEndDate = currentEndDate;
                    if ((newEndDate - currentDownloadedDate).TotalSeconds > 60)
                    {
                        newEndDate = currentDownloadedDate.AddSeconds(60);
                    }
                }
                var task = new PlayerTask(currentDownloadedDate, newEndDate, currentEventCamera);
                downloadStack.Enqueue(task);
                return false;
            }
        }

        /// <summary>
        /// Starts the next piece of the window: with an empty queue it first feeds every adjacent
        /// cached file to the player, then starts a downloader for the head task. Download
        /// callbacks call it again, chaining chunks until the window is covered.
        /// </summary>
        private void DownloadNextTask()
        {
            lock (taskLockObject)
            {
            
                if (downloadStack.Count == 0)
                {
                    while (FindNextDownloadTask())
                        downloadState = DownloadState.DownloadingNext;
                }

                if (downloadStack.Count > 0)
                {
                    // Any running downloader is replaced, never run alongside.
                    StopCurrentDownloader();
                    var t = downloadStack.Dequeue();
                    // создать загрузчик
                    currentDownloader = VideoDownloaderFactory.Create(this, t.Camera.AgentId.GetValueOrFakeDefault());
                    Log.Info("Created downloader: " + currentDownloader.GetType().Name);
                    Log.Info("Start DownloadVideo " + t);
                    // & скачать
                    currentDownloader.DownloadVideo(t);
                }
                else
                {
                    //Download finish
                    downloadState = DownloadState.DownloadingNext;
                }
            }
        }

        public void StartPlayVideoForEvent(VideoSpyEventHelper ev, Camera camera, List<VideoSpyEventHelper> allEvents)
        {
            if (camera == null || ev == null)
                return;

            // Same event and camera with a healthy player keeps the current video.
            if (currentStartEvent != null && currentStartEvent == ev && currentEventCamera == camera &&
                !videoPlayerPanel.IsErrorOrNull())
                return;         // do not reload video for the same event and camera

            videoPlayerPanel.CameraName = camera.NameLocal;

            // Order matters: the queue is cleared, the window computed, the player sized to it and
            // the downloaded point reset before DownloadNextTask, which reads all of these.
            downloadStack.Clear();
            currentStartEvent = ev;
            currentEventCamera = camera;

            currentEvents.Clear();
            currentEvents.AddRange(FindSplitEvents(ev, camera, allEvents, out currentStartDate, out currentEndDate));

            videoPlayerPanel.InitNew((currentEndDate - currentStartDate).TotalSeconds);

            currentDownloadedDate = currentStartDate;

            eventsShortList.SetEvents(currentEvents);

            downloadState = DownloadState.DownloadingCurrent;
            DownloadNextTask();
        }

        /// <summary>
        /// Plays from ev1 minus EventDeltaSecMinus to ev2 plus EventDeltaSecPlus, listing
        /// navigation events whose dates lie between the two, inclusive; the callers obtain both
        /// events from Get2Events.
        /// </summary>
        public void StartPlayVideoFor2Event(VideoSpyEventHelper ev1, VideoSpyEventHelper ev2, Camera camera)
        {
            if (camera == null)
                return;

            videoPlayerPanel.CameraName = camera.NameLocal;

            downloadStack.Clear();
            currentStartEvent = ev1;
            currentEventCamera = camera;

            currentEvents.Clear();
            currentStartDate = ev1.EventDate.AddSeconds(-VideoSettings.Instance.PlayerSettings.EventDeltaSecMinus);
            currentEndDate = ev2.EventDate.AddSeconds(VideoSettings.Instance.PlayerSettings.EventDeltaSecPlus);

            foreach (VideoSpyEventHelper e in navigationEventList.GetEventsList().Where(e => e.EventDate >= ev1.EventDate && e.EventDate <= ev2.EventDate))
            {
                currentEvents.Add(e);
            }

            videoPlayerPanel.InitNew((currentEndDate - currentStartDate).TotalSeconds);

            currentDownloadedDate = currentStartDate;

            eventsShortList.SetEvents(currentEvents);

            downloadState = DownloadState.DownloadingCurrent;
            DownloadNextTask();
        }

        /// <summary>
        /// Reaching the end of a clip advances exactly as the Next button does.
        /// </summary>
        private void VideoPlayerPanelEndClip(object sender, EventArgs e)
        {
            DoNextClip();
        }

        /// <summary>
        /// By event, plays the previous visible event's group; by time, starts a new window
        /// CurrentTimeMinus minutes before the current start.
        /// </summary>
        private void VideoPlayerPanelPrevClipClick(object sender, EventArgs e)
        {
            var vType = videoCameraControl.CurrentViewType;
            if (vType == VideoViewType.ByEvent)
            {
                if (currentStartEvent == null)
                    currentStartEvent = navigationEventList.GetSelectedEvent();
                var prevEv = navigationEventList.GetPrevVisibleEvent(currentStartEvent);
                if (prevEv != null)
                {
                    StartPlayVideoForEvent(prevEv, currentEventCamera, navigationEventList.GetEventsList());
                    navigationEventList.FocuseEvent(prevEv);
                }
            }
            else
            {
                if (vType == VideoViewType.ByTime)
                {
                    ContinueContiniusePlay(currentStartDate.AddMinutes(-videoCameraControl.CurrentTimeMinus));
                }
            }
        }

        private void VideoPlayerPanelNextClipClick(object sender, EventArgs e)
        {
            DoNextClip();
        }

        /// <summary>
        /// By event, plays the next visible event after the current group, switching to its first
        /// bound camera in auto camera mode; by time, continues from the current window's end.
        /// </summary>
        private void DoNextClip()
        {
            var vType = videoCameraControl.CurrentViewType;
            if (vType == VideoViewType.ByEvent)
            {
                if (currentStartEvent == null)
                    currentStartEvent = navigationEventList.GetSelectedEvent();

                var nextEv = navigationEventList.GetNextVisibleEvent(currentStartEvent, currentEvents);
                if (nextEv != null)
                {
                    if (videoCameraControl.IsAutoCameraChange() && nextEv.BoundedCameras.Any() && !nextEv.BoundedCameras.Contains(currentEventCamera))
                        currentEventCamera = nextEv.BoundedCameras[0];

                    StartPlayVideoForEvent(nextEv, currentEventCamera, navigationEventList.GetEventsList());
                    navigationEventList.FocuseEvent(nextEv);
                }
            }
            else
            {
                if (vType == VideoViewType.ByTime)
                {
                    currentEvents.Clear();
                    currentEvents.AddRange(navigationEventList.GetEventsList());
                    ContinueContiniusePlay(currentEndDate);
                }
            }
        }

        /// <summary>
        /// Resumes when the requested content already lies in the current window, otherwise starts
        /// a new one.
        /// </summary>
        private void VideoPlayerPanelPlayClip(object sender, EventArgs e)
        {
            var vType = videoCameraControl.CurrentViewType;
            if (vType == VideoViewType.ByEvent)
            {
                var ev = navigationEventList.GetSelectedEvent();
                if (currentEvents.Contains(ev))
                {
                    videoPlayerPanel.ContinuePlay();
                }
                else
                {
                    StartPlayVideoForEvent(ev, currentEventCamera, navigationEventList.GetEventsList());
                }
            }
            else if (vType == VideoViewType.ByTime)
            {
                // By time, a custom time outside the window or another selected camera forces a
                // new window.
                if (videoCameraControl.CustomDateTime < currentStartDate || 
                    videoCameraControl.CustomDateTime > currentEndDate ||
                    videoCameraControl.SelectedCamera != currentEventCamera)
                {
                    ContinueContiniusePlay(videoCameraControl.CustomDateTime);
                }
                else
                {
                    videoPlayerPanel.ContinuePlay();   
                }
            }
            else if (vType == VideoViewType.By2Event)
            {
                // By two events, a playing clip resumes; otherwise both chosen events on the
                // selected camera start a new window.
                if (videoPlayerPanel.IsPlayedNow())
                    videoPlayerPanel.ContinuePlay();
                else
                {
                    VideoSpyEventHelper ev1, ev2;
                    if (videoCameraControl.SelectedCamera != null && videoCameraControl.Get2Events(out ev1, out ev2))
                    {
                        StartPlayVideoFor2Event(ev1, ev2, videoCameraControl.SelectedCamera);
                    }
                }
            }
        }

        /// <summary>
        /// Starts play for the view types not driven by a single selected event; by event does
        /// nothing here.
        /// </summary>
        public void DoStartPlayNotEvent()
        {
            var vType = videoCameraControl.CurrentViewType;
            if (vType == VideoViewType.ByTime)
            {
                ContinueContiniusePlay(videoCameraControl.CustomDateTime);
            }
            else if (vType == VideoViewType.By2Event)
            {
                VideoSpyEventHelper ev1, ev2;
                if (videoCameraControl.SelectedCamera != null && videoCameraControl.Get2Events(out ev1, out ev2))
                {
                    StartPlayVideoFor2Event(ev1, ev2, videoCameraControl.SelectedCamera);
                }
            }
        }

        /// <summary>
        /// Time-based play: a 10-minute window from start on the selected camera, listing events
        /// strictly inside it. A null currentStartEvent marks this mode for previous and next.
        /// </summary>
        private void ContinueContiniusePlay(DateTime start)
        {
            if (videoCameraControl.SelectedCamera == null)
                return;

            videoPlayerPanel.CameraName = videoCameraControl.SelectedCamera.NameLocal;

            downloadStack.Clear();
            currentStartEvent = null;
            currentEventCamera = videoCameraControl.SelectedCamera;
            currentStartDate = start;
            currentEndDate = currentStartDate.AddMinutes(10);

            currentEvents.Clear();
            currentEvents.AddRange(navigationEventList.GetEventsList().Where(i => i.EventDate > currentStartDate && i.EventDate < currentEndDate));

            videoPlayerPanel.InitNew((currentEndDate - currentStartDate).TotalSeconds);

            currentDownloadedDate = currentStartDate;

            eventsShortList.SetEvents(currentEvents);

            downloadState = DownloadState.DownloadingCurrent;
            // Writing start back keeps the control's time in step with the window that
            // VideoPlayerPanelPlayClip compares against.
            videoCameraControl.CustomDateTime = start;
            DownloadNextTask();
        }

        #region Dowloader Callback Functions

        /// <summary>
        /// Control.Invoke blocks, so a downloader thread waits here until the UI thread has run the
        /// action.
        /// </summary>
        private void InvokeInUi(Action action)
        {
            if (videoPlayerPanel.InvokeRequired)
            {
                videoPlayerPanel.Invoke((MethodInvoker) delegate { action.Invoke(); });
            }
            else
            {
                action.Invoke();
            }
        }

        /// <summary>
        /// Used only in ViewWithoutSaveFiles mode; each file is announced as covering the whole
        /// task with zero offsets, and the player opens the files itself.
        /// </summary>
        public void OnStartDownload(BaseVideoDownloader d, List<string> fileNames)
        {
            if (VideoSettings.Instance.PlayerSettings.DownloadType != DownloadType.ViewWithoutSaveFiles)
                return;
            var videoCacheFiles = new List<VideoCacheFileInfo>();
            var currentFileInfos = new List<VideoFileInfo>();
            foreach (var fileName in fileNames)
            {
                VideoCacheFileInfo fileInfo = new VideoCacheFileInfo(fileName, d.PlayerTask.Start,
                    d.PlayerTask.Duration, currentEventCamera.Id);
                videoCacheFiles.Add(fileInfo);
                var info = new VideoFileInfo(fileInfo, d.PlayerTask.Duration, 0, 0);
                currentFileInfos.Add(info);
            }

            InvokeInUi(
                () => // we need DownloadTask only for save current downloaded files to cache. Player will open files automatically
                {
                    videoPlayerPanel.SetDownloadTask(currentFileInfos);
                });
        }

        public string NextFileName()
        {
            // Without an extension, cache file names get "asf".
            return videoCacheExt.NextFileName("asf");
        }

        public string NextFileName(string extention)
        {
            return videoCacheExt.NextFileName(extention);
        }

        public void OnAbort(BaseVideoDownloader d)
        {
            downloadState = DownloadState.Idle;
        }

        public void OnFilesPrepared(BaseVideoDownloader d, int count)
        {
            if (downloadState == DownloadState.DownloadingCurrent)
            {
                InvokeInUi(() => videoPlayerPanel.SetStatus(Resources.DownloadingFilesPrepared));
            }
        }

        /// <summary>
        /// Progress goes to the panel directly, not through InvokeInUi.
        /// </summary>
        public void OnDownloadProgress(BaseVideoDownloader d, int progress)
        {
            videoPlayerPanel.SetDownloadProgress(progress);
        }

        /// <summary>
        /// Skips the span of the failed task and moves on, leaving a gap in the window.
        /// </summary>
        public void OnFilesNotFound(BaseVideoDownloader d)
        {
            if (downloadState == DownloadState.DownloadingCurrent)
            {
                InvokeInUi(() => videoPlayerPanel.SetError(Resources.DownloadingNotFound));
            }
            downloadState = DownloadState.Idle;

            //move current downloaded time
            if (currentDownloader != null)
            {
                // Example: a 60 s task with no files moves the downloaded point 60 s forward
                // before the next task is chosen.
                currentDownloadedDate = currentDownloadedDate.AddSeconds(currentDownloader.PlayerTask.Duration);
                DownloadNextTask();
            }
        }

        /// <summary>
        /// m maps each downloaded file name to its length in seconds; oldDownloadedDate still holds
        /// the task start, since the point is only advanced further down.
        /// </summary>
        public void OnDownloadCompleted(BaseVideoDownloader d, Dictionary<string, double> m)
        {
            InvokeInUi(() => videoPlayerPanel.SetStatus(""));
            downloadState = DownloadState.Idle;
            var oldDownloadedDate = currentDownloadedDate;

            // Offset of the task within the window, used to place its files on the player
            // timeline.
            double fileOffset = (d.PlayerTask.Start - currentStartDate).TotalSeconds;
            var taskDuration = d.PlayerTask.Duration;

            var videoCacheFiles = new List<VideoCacheFileInfo>();
            var currentFileInfos = new List<VideoFileInfo>();

            // первый файл в m с конца
            if (m.Count == 1)
            {
                // A single file is taken to end at the task end. Example: a 60 s task and a 75 s
                // file give a start 15 s before the task start and an in-file offset of 15 s.
                foreach (var mf in m)
                {
                    VideoCacheFileInfo fileInfo = new VideoCacheFileInfo(mf.Key,
                        oldDownloadedDate.AddSeconds(taskDuration - mf.Value), mf.Value, currentEventCamera.Id);
                    videoCacheFiles.Add(fileInfo);
                    var info = new VideoFileInfo(fileInfo, taskDuration, mf.Value - taskDuration, fileOffset);
                    currentFileInfos.Add(info);
                }
            }
            else
            {
                // Several files are all dated at the task start but placed one after another on
                // the timeline by adding each length to fileOffset.
                foreach (var mf in m)
                {
                    VideoCacheFileInfo fileInfo = new VideoCacheFileInfo(mf.Key, oldDownloadedDate, mf.Value, currentEventCamera.Id);
                    videoCacheFiles.Add(fileInfo);
                    var info = new VideoFileInfo(fileInfo, taskDuration, 0, fileOffset);
                    currentFileInfos.Add(info);
                    fileOffset += mf.Value;
                }
            }

            if (videoCacheExt != null)
                videoCacheExt.Add(videoCacheFiles);
            // The point moves to the task end whatever the file lengths add up to.
            currentDownloadedDate = d.PlayerTask.End;

            // Background saving queues each file as its own play task; otherwise the file list
            // goes to FinishDownload.
            if (VideoSettings.Instance.PlayerSettings.DownloadType ==
                DownloadType.BackgroundSaveFiles)
            {
                foreach (var info in currentFileInfos)
                {
                    var item1 = info;
                    InvokeInUi(() =>
                    {
                        videoPlayerPanel.AddPlayTask(item1, IsAllDownloaded());
                    });
                }
            }
            else
            {
                if (videoPlayerPanel == null)
                    return;
                var item1 = currentFileInfos;
                InvokeInUi(() =>
                {
                    videoPlayerPanel.FinishDownload(item1);
                });
            }
            // Chains the next chunk of the window.
            downloadState = DownloadState.DownloadingNext;
            DownloadNextTask();
        }

        /// <summary>
        /// Unlike the other failure paths, the downloaded point is not advanced and no next task is
        /// started, so downloading stops until a new window begins.
        /// </summary>
        public void OnError(BaseVideoDownloader d, string s)
        {
            Log.Info("OnError: " + s);
            lock (taskLockObject)
            {
                if (videoPlayerPanel == null)
                    return;
                if (downloadState == DownloadState.DownloadingCurrent)
                {
                    InvokeInUi(() => videoPlayerPanel.SetError(s));
                }
                downloadState = DownloadState.Idle;
            }
        }

        public void OnInformation(BaseVideoDownloader d)
        {
            if (downloadState == DownloadState.DownloadingCurrent)
            {
                InvokeInUi(() => videoPlayerPanel.SetStatus(Resources.DownloadingReceivingInformation));
            }
        }

        /// <summary>
        /// Files from a local agent are handed straight to the player; the point jumps to the task
        /// end and the next task is chained.
        /// </summary>
        public void OnLocalFiles(BaseVideoDownloader d, List<VideoFileInfo> files)
        {
            InvokeInUi(() => videoPlayerPanel.SetStatus(""));
            downloadState = DownloadState.Idle;
            currentDownloadedDate = d.PlayerTask.End;
            foreach (var file in files)
            {
                var file1 = file;
                InvokeInUi(() =>
                {
                    videoPlayerPanel.AddPlayTask(file1, IsAllDownloaded());
                });
            }
            downloadState = DownloadState.DownloadingNext;
            DownloadNextTask();
        }

        #endregion
    }
}
