// Stand-in for the video library's factory of camera drivers and views.
using System.Windows.Forms;
using Brarovo.VideoUtils.Protocol;

namespace Brarovo.VideoUtils
{
    public static class IPCameraFactory
    {
        public static ICameraViewControl CreateView(IPCameraSettings settings, ICameraViewControl current, Control panel)
        {
            if (current != null)
                panel.Controls.Remove(current.GetControl());
            return new CameraViewControl();
        }

        /// <summary>Only cameras with a known driver can be told to restart.</summary>
        public static bool CanRestart(IPCameraSettings settings)
        {
            return settings != null && VideoDriverType.Parse(settings.ModelName) != null;
        }

        public static string DoRestart(IPCameraSettings settings, ref ICameraUtils utils)
        {
            if (utils == null)
                return string.Format("Camera {0} does not answer.", settings.CameraIP);
            return utils.Restart();
        }
    }
}
