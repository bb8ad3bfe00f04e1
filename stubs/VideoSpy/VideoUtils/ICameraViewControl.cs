// Stand-in for the video library's live camera view.
using System.Drawing;
using System.Windows.Forms;
using Brarovo.VideoUtils.Protocol;

namespace Brarovo.VideoUtils
{
    public interface ICameraViewControl
    {
        bool Visible { get; set; }
        Control GetControl();
        void CreateView(Control parent, IPCameraSettings settings);
        void SetSize(Size size);
        bool IsSupportSound();
        void SetSound(bool mute);
        double? GetFps();
        void Start();
        void Stop();
    }
}
