/*
 * Hosts one live camera feed in a form. SetCamera converts a LiveCameraItem into IPCameraSettings,
 * builds the list of stream types the camera offers, and picks a view control through InitView and
 * InitCameraView. Play and Stop drive that view, swap the play button image, and run a one-second
 * timer that appends the view's frame rate to the title. The stream button moves currentStream
 * through the list: it stops playback, rebuilds the view and resumes if the window was playing.
 * The fields cfg, streams, currentStream and isPlaying are shared by all these paths, so SetCamera
 * must run before the button handlers, which read cfg and streams.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.UI.VideoUtils.Settings;
using Brarovo.VideoUtils;
using Brarovo.VideoUtils.Protocol;
using IPCameraSettings = Brarovo.VideoUtils.Protocol.IPCameraSettings;

using DevExpress.XtraEditors;

using log4net;
using Timer = System.Windows.Forms.Timer;

namespace Brarovo.UI.VideoSpyControl.LiveView
{
    internal class LiveWindow : DevExpress.XtraEditors.XtraForm
    {
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(LiveVideoPage));

        private LiveCameraItem item;
        /// <summary>
        /// Settings built from Item by SetCamera. InitView reads StreamType to choose a view, and
        /// ButtonSoundClick flips WriteAudio on it while stopped.
        /// </summary>
        private IPCameraSettings cfg;
        /// <summary>
        /// Base window title stored by UpdateCaption. TimerTick appends the frame rate to it, and
        /// InitCameraView copies it into Text.
        /// </summary>
        private string caption;

        /// <summary>
        /// The active view. InitView replaces it whenever it picks a new player, and the error
        /// handlers set it to null when the item has an IP camera name, after which Play and Stop
        /// skip it.
        /// </summary>
        private ICameraViewControl ipCameraView;

        private readonly Timer timer = new Timer();

        /// <summary>
        /// True between a successful Play and the next Stop. It guards both, so repeated calls of
        /// either do nothing.
        /// </summary>
        private bool isPlaying;
        /// <summary>
        /// Set by Stop(saveState). Play(usePrevState: true) starts only when it is true.
        /// </summary>
        private bool prevPlayState;


        /// <summary>
        /// Button icon for each stream type, shared by all windows. MPEG-2 reuses the MP4 image,
        /// and UpdateStreamButton falls back to that image for types not listed.
        /// </summary>
        private static readonly Dictionary<VideoStreamType, Image> StreamImages = new Dictionary<VideoStreamType, Image>();
        /// <summary>
        /// Stream types the stream button cycles through. SetCamera rebuilds this list unless it
        /// only updates.
        /// </summary>
        private readonly List<VideoStreamType> streams = new List<VideoStreamType>();
        /// <summary>
        /// Index into streams of the stream in use. The modulo in ButtonStreamClick keeps it in
        /// range.
        /// </summary>
        private int currentStream;

        private System.ComponentModel.IContainer components;
        private SimpleButton buttonPlay;
        private PanelControl panel;
        private SimpleButton buttonSound;
        private SimpleButton buttonStream;

        static LiveWindow()
        {
            StreamImages.Add(VideoStreamType.StreamAxisMJpeg, Properties.Resources.amjpg);
            StreamImages.Add(VideoStreamType.StreamMJpeg, Properties.Resources.mjpg);
            StreamImages.Add(VideoStreamType.StreamH264, Properties.Resources.h264);
            StreamImages.Add(VideoStreamType.StreamMpeg4, Properties.Resources.mp4);
            StreamImages.Add(VideoStreamType.StreamMpeg2, Properties.Resources.mp4);
        }

        public LiveCameraItem Item
        {
            get
            {
                return item;
            }
            private set
            {
                item = value;
            }
        }


        public LiveWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds and stores the title from the camera's local name, or from the item's friendly
        /// name when no camera is attached, followed by the connection. It returns the title so
        /// Play can assign it to Text.
        /// </summary>
        public string UpdateCaption()
        {
            return caption = String.Format("{0}: {1}", Item.Camera != null ? Item.Camera.NameLocal : Item.FriendlyName, Item.Connection);
        }


        /// <summary>
        /// Applies newItem. With updateOnly, the stream list and view are kept only when the
        /// previous item had the same model and the converted settings keep the same stream type.
        /// Otherwise the streams are rebuilt, the starting index is chosen and a new view is
        /// created. Any failure is logged and shown.
        /// </summary>
        public void SetCamera(LiveCameraItem newItem, bool updateOnly)
        {
            int prevStream = -1;

            try
            {
                // An update is possible only for the same camera model. A first call, with Item
                // null, always rebuilds.
                updateOnly = updateOnly && Item != null && Item.IpCameraModel == newItem.IpCameraModel;

                if (updateOnly && cfg != null)
                {
                    // Remember the stream in use, so a rebuild caused by a changed stream type can
                    // return to it. On the rebuild path prevStream is set only when the model
                    // matched but the stream type differed.
                    prevStream = cfg.StreamType;
                }

                Item = newItem;

                cfg = CameraConfigHelper.Convert(Item);

                // If the new settings ask for a different stream, fall through to a full rebuild.
                updateOnly = updateOnly && prevStream == cfg.StreamType;

                if (!updateOnly)
                {
                    streams.Clear();

                    // The MMS driver gets a fixed pair: MMS first, with MJPEG as the alternative.
                    if (cfg.ModelName == VideoDriverType.DriverMmsStream)
                    {
                        streams.Add(VideoStreamType.StreamMms);
                        streams.Add(VideoStreamType.StreamMJpeg);
                    }
                    else
                    {
                        streams.AddRange(GetStreams(Item.IpCameraModel));
                    }

                    currentStream = 0;

                    int prevFond = -1;

                    // One pass finds both the index of the configured stream (currentStream) and
                    // the index of the previous stream (prevFond), stopping once both are known.
                    // Example: streams [MJPEG, H264, MPEG4], cfg H264 and prev MPEG4 give
                    // currentStream 1 and then prevFond 2. A configured match at index 0 never
                    // triggers the early break, because the test is currentStream > 0.
                    for (int i = 0; i < streams.Count; i++)
                    {
                        if (prevStream == streams[i].Id)
                        {
                            prevFond = i;

                            if (currentStream > 0)
                            {
                                break;
                            }
                        }

                        if (cfg.StreamType == streams[i].Id)
                        {
                            currentStream = i;

                            if (prevFond >= 0)
                            {
                                break;
                            }
                        }
                    }

                    // If the previously viewed stream is still offered, it wins over the one in
                    // the new settings. cfg is changed to match, so InitView builds that stream.
                    if (prevFond >= 0 && prevStream >= 0)
                    {
                        currentStream = prevFond;
                        cfg.StreamType = prevStream;
                    }

                    // If the chosen view fails, fall back once to the MJPEG stream control. If the
                    // view left after the failure already is that control, the error is logged and
                    // shown instead.
                    try
                    {
                        InitView();
                    }
                    catch (Exception ex)
                    {
                        if (!(ipCameraView is IPCameraStreamViewControl))
                        {
                            if (ipCameraView != null)
                            {
                                panel.Controls.Remove(ipCameraView.GetControl());
                            }

                            ipCameraView = new IPCameraStreamViewControl();

                            InitCameraView();

                            cfg.StreamType = VideoStreamType.StreamMJpeg.Id;

                            currentStream = streams.FindIndex(stream => cfg.StreamType == stream.Id);

                            // Index 0 covers a list without an MJPEG entry.
                            if (currentStream < 0)
                            {
                                currentStream = 0;
                            }
                        }
                        else
                        {
                            Log.Error("Failed start video", ex);

                            ShowError(ex);
                        }
                    }

                    // The frame-rate refresh runs once per second. Only Play starts the timer.
                    timer.Interval = 1000;
                    timer.Tick += TimerTick;
                }

                // The stored caption is refreshed on every call. The title picks it up on the next
                // InitCameraView, timer tick or Play(usePrevState).
                UpdateCaption();
            }
            catch (Exception ex)
            {
                // When the item has an IP camera name, the view is dropped, so Play and Stop then
                // skip it.
                if (Item != null)
                {
                    if (!String.IsNullOrEmpty(Item.IpCameraName))
                    {
                        ipCameraView = null;
                    }

                    Log.ErrorFormat("SetCamera error: {0}, {1}", Item.IpCameraUrl, Item.IpCameraModel);
                }

                Log.Error("error", ex);

                ShowError(ex);
            }
            finally
            {
                // Runs after success or failure, so the stream button always matches
                // currentStream.
                UpdateStreamButton();
            }
        }

        private void ShowError(Exception e)
        {
            GuiUtil.ShowErrorMessage(this, Resources.LiveViewError + Environment.NewLine + e.Message, Resources.LiveViewCaption);
        }

        /// <summary>
        /// Chooses the player in this order. VLC is used when settings select it and it is
        /// installed, whatever the stream. Otherwise Windows Media handles MMS, the stream control
        /// handles MJPEG, and IPCameraFactory handles the rest, receiving the current view and the
        /// panel. The branches that create a view themselves first remove the old view's control
        /// from the panel.
        /// </summary>
        private void InitView()
        {
            Log.Info("CreateView: " + cfg.StreamType.ToString());

            if (VideoSettings.Instance.PlayerSettings.PlayerType == Brarovo.UI.VideoUtils.Settings.PlayerType.Vlc
                && VideoPlayerVlc.IsVlcInstalled())
            {
                if (ipCameraView != null)
                {
                    panel.Controls.Remove(ipCameraView.GetControl());
                }

                Log.Info("Create VideoPlayerVLC");

                ipCameraView = new VideoPlayerVlc();
            }
            else if (cfg.StreamType == VideoStreamType.StreamMms.Id)
            {
                if (ipCameraView != null)
                {
                    panel.Controls.Remove(ipCameraView.GetControl());
                }

                Log.Info("Create VideoPlayerWM");

                ipCameraView = new Brarovo.UI.VideoUtils.Player.VideoPlayerWM();
            }
            else if (cfg.StreamType == VideoStreamType.StreamMJpeg.Id)
            {
                if (ipCameraView != null)
                {
                    panel.Controls.Remove(ipCameraView.GetControl());
                }

                Log.Info("Create IPCameraStreamViewControl");

                ipCameraView = new IPCameraStreamViewControl();
                cfg.StreamType = VideoStreamType.StreamMJpeg.Id;
            }
            else
            {
                ipCameraView = IPCameraFactory.CreateView(cfg, ipCameraView, panel);

                Log.Info("CreateFactory: " + ipCameraView.GetType().Name);
            }

            InitCameraView();
        }


        /// <summary>
        /// Attaches the view to the panel with cfg and sizes it to the panel. It enables the sound
        /// button only if the view supports sound, then syncs the sound icon and the title.
        /// InitView and the fallback in SetCamera call it once ipCameraView is set.
        /// </summary>
        private void InitCameraView()
        {
            ipCameraView.CreateView(panel, cfg);

            ipCameraView.SetSize(panel.Size);
            ipCameraView.Visible = true;

            buttonSound.Enabled = ipCameraView.IsSupportSound();

            UpdateSoundButton();

            buttonStream.Enabled = streams.Count > 0;
            Text = caption;
        }

        /// <summary>
        /// MJPEG is always offered. A recognised driver adds its supported streams, and an
        /// unrecognised model starting with the AxisCameraDriver prefix gets the fixed Axis set.
        /// Because the result is a HashSet, a stream the driver also lists, such as MJPEG, appears
        /// once.
        /// </summary>
        public static HashSet<VideoStreamType> GetStreams(string model)
        {
            var streams = new HashSet<VideoStreamType> { VideoStreamType.StreamMJpeg };

            var videoDriverType = VideoDriverType.Parse(model);

            if (videoDriverType != null)
            {
                streams.AddRange(videoDriverType.SuportedStreams);
            }
            else if (model != null
                && model.StartsWith(VideoDriverType.AxisCameraDriver))
            {
                streams.Add(VideoStreamType.StreamAxisMJpeg);
                streams.Add(VideoStreamType.StreamMpeg2);
                streams.Add(VideoStreamType.StreamMpeg4);
                streams.Add(VideoStreamType.StreamH264);
            }


            Log.Info("Streams: " + String.Join(",", streams.Select(i => i.ToString()).ToArray()));

            return streams;
        }


        /// <summary>
        /// Appends the view's frame rate with two decimals, so 12.5 becomes ", FPS=12.50". A null
        /// rate leaves the title as it was.
        /// </summary>
        private void TimerTick(object sender, EventArgs e)
        {
            if (ipCameraView != null)
            {
                double? fps = ipCameraView.GetFps();

                if (fps != null)
                {
                    this.Text = caption + String.Format(", FPS={0:0.00}", fps);
                }
            }
        }

        /// <summary>
        /// Starts only when not already playing. With usePrevState it also needs prevPlayState,
        /// which Stop(saveState: true) sets, so a pause and resume pair restarts only windows that
        /// were playing.
        /// </summary>
        public void Play(bool usePrevState = false)
        {
            try
            {
                if (!isPlaying && (!usePrevState || prevPlayState))
                {
                    if (ipCameraView != null)
                    {
                        ipCameraView.Start();
                        // Sized after Start so the running view fills the panel.
                        ipCameraView.SetSize(panel.Size);
                    }

                    Icon = Properties.Resources.CameraPlay;
                    buttonPlay.Image = Resources.Pause;
                    buttonPlay.ToolTip = Resources.LiveViewStop;

                    if (usePrevState)
                    {
                        Text = UpdateCaption();
                    }

                    // Set even without a view, so the play button still toggles.
                    isPlaying = true;

                    timer.Start();
                }
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(Item.IpCameraName))
                {
                    ipCameraView = null;
                }

                Log.ErrorFormat("StartPlaying error: {0}, {1}", Item.IpCameraUrl, Item.IpCameraModel);
                Log.Error("error", ex);

                ShowError(ex);
            }
        }

        /// <summary>
        /// Does nothing unless playing. saveState is kept in prevPlayState for a later Play(true).
        /// Errors from the view are logged and shown, and the closing debug line is written in
        /// every case.
        /// </summary>
        public void Stop(bool saveState = false)
        {
            Log.DebugFormat("Stop video playback in LiveWindow (isPlaying = {0}, caption = '{1}')", isPlaying, caption);
        
            try
            {
                if (isPlaying)
                {
                    if (ipCameraView != null)
                    {
                        ipCameraView.Stop();
                    }

                    isPlaying = false;
                    prevPlayState = saveState;

                    Icon = Resources.CameraStop;

                    buttonPlay.Image = Resources.Play;
                    buttonPlay.ToolTip = Resources.LivewViewStart;

                    timer.Stop();
                }
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(Item.IpCameraName))
                {
                    ipCameraView = null;
                }

                Log.ErrorFormat("StopPlaying error: {0}, {1}", Item.IpCameraUrl, Item.IpCameraModel);
                Log.Error("error", ex);

                GuiUtil.ShowErrorMessage(this, Resources.LiveViewFaildStop + Environment.NewLine + ex.Message, Resources.LiveViewCaption);
            }
            Log.Debug("Video playback in LiveWindow stopped");
        }


        /// <summary>
        /// Called from Dispose, so a disposed window first stops its view and timer.
        /// </summary>
        private void OnFree()
        {
            Stop();
        }


        #region Evnets


        private void ButtonPlayClick(object sender, EventArgs e)
        {
            if (isPlaying)
            {
                Stop();
            }
            else
            {
                Play();
            }
        }

        /// <summary>
        /// Closing stops playback without saving the play state.
        /// </summary>
        private void LiveWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            Stop();
        }

        /// <summary>
        /// Keeps the view filling the panel whenever the panel resizes.
        /// </summary>
        private void PanelSizeChanged(object sender, EventArgs e)
        {
            if (ipCameraView != null)
            {
                ipCameraView.SetSize(panel.Size);
            }
        }


        /// <summary>
        /// While playing, asks the view to set sound to the opposite of cfg.WriteAudio. While
        /// stopped, flips cfg.WriteAudio directly. Either way the icon is then redrawn from
        /// cfg.WriteAudio.
        /// </summary>
        private void ButtonSoundClick(object sender, EventArgs e)
        {
            if (isPlaying)
            {
                ipCameraView.SetSound(!cfg.WriteAudio);
            }
            else
            {
                cfg.WriteAudio = !cfg.WriteAudio;
            }

            UpdateSoundButton();
        }


        /// <summary>
        /// The icon shows the current state, and the tooltip shows the action a click performs.
        /// </summary>
        private void UpdateSoundButton()
        {
            if (cfg.WriteAudio)
            {
                buttonSound.Image = Resources.SoundOn;
                buttonSound.ToolTip = Resources.LiveViewSoundOff;
            }
            else
            {
                buttonSound.Image = Resources.SoundOff;
                buttonSound.ToolTip = Resources.LiveViewSoundOn;
            }
        }

        /// <summary>
        /// The tooltip names the current stream and, when there is more than one, the stream a
        /// click switches to, wrapping at the end. With three streams and currentStream 2, the next
        /// is (2+1)%3 = 0. The icon is looked up in StreamImages by stream id, defaulting to the
        /// MP4 image.
        /// </summary>
        private void UpdateStreamButton()
        {
            if (streams.Count > 1)
            {
                int newStream = (currentStream + 1) % streams.Count;

                buttonStream.ToolTip = String.Format(Resources.LiveViewStream, streams[currentStream]) + Environment.NewLine + String.Format(Resources.LivewViewStreamTo, streams[newStream]);
            }
            else
            {
                buttonStream.ToolTip = String.Format(Resources.LiveViewStream, streams[0]);
            }

            Image img;

            if (!StreamImages.TryGetValue(VideoStreamType.Parse(streams[currentStream].Id), out img))
            {
                img = Resources.mp4;
            }

            buttonStream.Image = img;
        }

        /// <summary>
        /// Stops, advances, rebuilds, and restarts only if the window was playing, so the old view
        /// is stopped before InitView replaces it.
        /// </summary>
        private void ButtonStreamClick(object sender, EventArgs e)
        {
            try
            {
                bool prevPlayeState = isPlaying;

                if (isPlaying)
                {
                    Stop();
                }

                currentStream++;
                // Wraps to the first stream after the last.
                currentStream %= streams.Count;
                cfg.StreamType = streams[currentStream].Id;

                InitView();

                if (prevPlayeState)
                {
                    Play();
                }
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(Item.IpCameraName))
                {
                    ipCameraView = null;
                }

                Log.ErrorFormat("StopPlaying error: {0}, {1}", Item.IpCameraUrl, Item.IpCameraModel);
                Log.Error("error", ex);

                GuiUtil.ShowErrorMessage(this, Resources.LiveViewFailedChangeStream + Environment.NewLine + ex.Message, Resources.LiveViewCaption);
            }
            finally
            {
                UpdateStreamButton();
            }
        }


       

        /// <summary>
        /// Messages with this Msg and WParam pair are logged and never reach the base form. Any
        /// exception raised while handling other messages is logged rather than rethrown.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                if (m.Msg == 0x05 && m.WParam.ToInt32() == 2)
                {
                    Log.InfoFormat("Skeep message! Handle={0}, size={1}, message={2}",
                        Convert.ToString(this.Handle.ToInt64(), 16), Size, m);
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("handle={0}, size={1}, message={2}", Convert.ToString(this.Handle.ToInt64(), 16), Size, m);
                Log.Error("error: " + ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // OnFree runs whatever the value of disposing, so playback stops before components are
            // released.
            this.OnFree();

            if (disposing && (this.components != null)) { this.components.Dispose(); }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Designer layout: the stream and sound buttons sit inside the video panel and the play
        /// button on the form. Handlers for clicks, panel resize and closing are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveWindow));
            this.buttonPlay = new SimpleButton();
            this.panel = new PanelControl();
            this.buttonStream = new SimpleButton();
            this.buttonSound = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.buttonPlay, "buttonPlay");
            this.buttonPlay.Image = Resources.Play;
            this.buttonPlay.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Click += ButtonPlayClick;

            resources.ApplyResources(this.panel, "panel");
            this.panel.Controls.Add(this.buttonStream);
            this.panel.Controls.Add(this.buttonSound);
            this.panel.Name = "panel";
            this.panel.SizeChanged += PanelSizeChanged;

            resources.ApplyResources(this.buttonStream, "buttonStream");
            this.buttonStream.Image = Resources.mjpg;
            this.buttonStream.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonStream.Name = "buttonStream";
            this.buttonStream.Click += ButtonStreamClick;

            resources.ApplyResources(this.buttonSound, "buttonSound");
            this.buttonSound.Image = Resources.SoundOn;
            this.buttonSound.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonSound.Name = "buttonSound";
            this.buttonSound.Click += ButtonSoundClick;

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonPlay);
            this.Controls.Add(this.panel);
            this.MinimizeBox = false;
            this.Name = "LiveWindow";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.FormClosed += LiveWindow_FormClosed;
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
