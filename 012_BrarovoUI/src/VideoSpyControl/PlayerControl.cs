/*
 * Wraps the Windows Media Player ActiveX control to play a URL. While the player buffers, a black
 * overlay label shows buffering progress, and a status label shows error text. PlayStateChange
 * enables a 250 ms timer when buffering begins. Each tick reads the play state and progress, then
 * hides the overlay and disables itself once buffering has ended. Both player error events write
 * the same retry message to the status label.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using log4net;
using Brarovo.UI.Properties;
using Timer = System.Windows.Forms.Timer;

namespace Brarovo.UI.VideoSpyControl
{
    public class PlayerControl : XtraUserControl
    {
        private static readonly LogWrapper LogWrapper = new LogWrapper(typeof(PlayerControl));
        private static ILog Log
        {
            get { return LogWrapper.Log; }
        }

        /// <summary>
        /// Polls buffering progress. PlayStateChange enables it when buffering starts, and its own
        /// tick disables it afterwards.
        /// </summary>
        private readonly Timer bufferingTimer = new Timer();

        private System.ComponentModel.IContainer components;
        private AxWMPLib.AxWindowsMediaPlayer windowsMediaPlayer;
        private System.Windows.Forms.Label labelVideoStatus;
        private System.Windows.Forms.Label labelEventText;
        private LabelControl labelDateTime;
        private LabelControl labelStatus;

        // конструктор
        public PlayerControl()
        {
            // A failure while creating or configuring the player shows a launch error instead of
            // throwing. Any steps after the failing one, including handler and timer setup, are
            // then skipped.
            try
            {
                InitializeComponent();
                // ручной контроль за состоянием плеера и ошибками
                this.windowsMediaPlayer.PlayStateChange += windowsMediaPlayer_PlayStateChange;
                this.windowsMediaPlayer.BringToFront();
                //улучшенный буфер
                this.windowsMediaPlayer.network.bufferingTime = 3000;

                this.windowsMediaPlayer.ErrorEvent += windowsMediaPlayer_ErrorEvent;
                this.windowsMediaPlayer.MediaError += windowsMediaPlayer_MediaError;
                this.labelEventText.BringToFront();
                InitTimers();
                this.labelDateTime.Text = "";
                // The status label takes the player's bounds.
                this.labelVideoStatus.Bounds = windowsMediaPlayer.Bounds;
                this.Resize += PlayerControl_Resize;
            }
            catch
            {
                GuiUtil.ShowMessageBox(this.Parent,
                    Properties.Resources.PlayerControlFailedToLaunchPlayer,
                    GuiCommon.Properties.Resources.ErrorMessageCaption, new[] { DialogResult.OK });
            }
        }

        private void PlayerControl_Resize(object sender, EventArgs e)
        {
            //автоматическая и более свободная - при разной ширине - установка дат
            labelDateTime.AutoSizeMode = LabelAutoSizeMode.Default;
        }

        // обработка ошибок плеера
        private void Error(string p)
        {
            // Writes text to the status label. Both error events and Play use it.
            this.labelVideoStatus.Text = p;
        }

        // таймер буферизации
        private void InitTimers()
        {
            // Four ticks a second. The timer stays off until buffering starts.
            this.bufferingTimer.Interval = 250;
            this.bufferingTimer.Enabled = false;
            this.bufferingTimer.Tick += BufferingTimerTick;
        }

        // отслеживание состояния буфера и индикация загрузки видео на внешнем таймере
        private void BufferingTimerTick(object sender, EventArgs e)
        {
            WMPLib.WMPPlayState state;
            try
            {
                // Reading playState can throw while the COM object is not ready. That tick is
                // skipped and the timer keeps running.
                state = windowsMediaPlayer.playState;
            }
            catch (System.Runtime.InteropServices.InvalidComObjectException)
            {
                // при инициализации плеера игнорируем ошибки
                return;
            }
            // Once buffering ends, the overlay hides and the timer stops, but the text is still
            // updated on this tick.
            if (state != WMPLib.WMPPlayState.wmppsBuffering)
            {
                this.labelEventText.Visible = false;
                this.bufferingTimer.Enabled = false;
            }
            // The progress value from the player's network object fills the resource format, for
            // example 40 while buffering is 40 percent done.
            labelEventText.Text = String.Format(Resources.PlayerControlPrepareToVideoControl,
                                                windowsMediaPlayer.network.bufferingProgress);
        }

        //события окна
        private void windowsMediaPlayer_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            // Only entry into buffering is handled here. The timer detects when buffering is left.
            if (e.newState == (int)WMPLib.WMPPlayState.wmppsBuffering)
            {
                bufferingTimer.Enabled = true;
                //suppress scroll
                this.labelEventText.Height = 23;
                // The overlay is placed as a 23-pixel strip whose top is 25 pixels above the
                // player's bottom edge.
                this.labelEventText.Top = this.windowsMediaPlayer.Bottom - 25;
                this.labelEventText.Visible = true;
                this.labelEventText.BringToFront();
            }
        }
        private void windowsMediaPlayer_MediaError(object sender, AxWMPLib._WMPOCXEvents_MediaErrorEvent e)
        {
            // A line break is passed as the format argument to split the message.
            Error(String.Format(Resources.PlayerControlVideoPlayErrorTryLater,
                Environment.NewLine));
        }
        private void windowsMediaPlayer_ErrorEvent(object sender, EventArgs e)
        {
            Error(String.Format(Resources.PlayerControlVideoPlayErrorTryLater,
                Environment.NewLine));
        }

        //Play
        public void Play(string URL)
        {
            // Shows the player, sets the URL and starts playback. A failure is logged and reported
            // in the status label rather than thrown.
            try
            {
                this.windowsMediaPlayer.Visible = true;
                windowsMediaPlayer.URL = URL;
                windowsMediaPlayer.Ctlcontrols.play();
            }
            catch (Exception exception)
            {
                Log.Error("Exception in play " + exception);
                Error(Resources.PlayerControlVideoFilePlayError);
            }
        }

        public void Stop()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) { this.components.Dispose(); }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the player's ActiveX state is loaded from resources, and the player and
        /// all four labels are added to this control.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayerControl));
            this.windowsMediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.labelVideoStatus = new System.Windows.Forms.Label();
            this.labelEventText = new System.Windows.Forms.Label();
            this.labelDateTime = new LabelControl();
            this.labelStatus = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.windowsMediaPlayer)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.windowsMediaPlayer, "windowsMediaPlayer");
            this.windowsMediaPlayer.Name = "windowsMediaPlayer";
            this.windowsMediaPlayer.OcxState = ((AxHost.State)(resources.GetObject("windowsMediaPlayer.OcxState")));

            resources.ApplyResources(this.labelVideoStatus, "labelVideoStatus");
            this.labelVideoStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelVideoStatus.Name = "labelVideoStatus";

            resources.ApplyResources(this.labelEventText, "labelEventText");
            this.labelEventText.AutoEllipsis = true;
            this.labelEventText.BackColor = System.Drawing.Color.Black;
            this.labelEventText.ForeColor = System.Drawing.Color.White;
            this.labelEventText.Name = "labelEventText";

            resources.ApplyResources(this.labelDateTime, "labelDateTime");
            this.labelDateTime.Name = "labelDateTime";

            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";

            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelDateTime);
            this.Controls.Add(this.labelEventText);
            this.Controls.Add(this.labelVideoStatus);
            this.Controls.Add(this.windowsMediaPlayer);
            this.Name = "PlayerControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.windowsMediaPlayer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
