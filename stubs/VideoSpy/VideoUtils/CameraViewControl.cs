// Stand-in for the video library's live camera views: a blank panel that keeps the camera settings and the play state; no stream is decoded.
using System.Drawing;
using System.Windows.Forms;
using Brarovo.VideoUtils.Protocol;

namespace Brarovo.VideoUtils
{
    public class CameraViewControl : Panel, ICameraViewControl
    {
        public CameraViewControl()
        {
            BackColor = Color.Black;
        }

        public IPCameraSettings Settings { get; private set; }

        public bool IsPlaying { get; private set; }

        public bool Muted { get; private set; }

        public Control GetControl()
        {
            return this;
        }

        public void CreateView(Control parent, IPCameraSettings settings)
        {
            Settings = settings;
            Muted = !settings.WriteAudio;
            if (!parent.Controls.Contains(this))
                parent.Controls.Add(this);
        }

        public void SetSize(Size size)
        {
            Size = size;
        }

        public virtual bool IsSupportSound()
        {
            return false;
        }

        public void SetSound(bool mute)
        {
            Muted = mute;
        }

        /// <summary>No frames arrive, so no rate is known.</summary>
        public double? GetFps()
        {
            return null;
        }

        public void Start()
        {
            IsPlaying = true;
        }

        public void Stop()
        {
            IsPlaying = false;
        }
    }
}
