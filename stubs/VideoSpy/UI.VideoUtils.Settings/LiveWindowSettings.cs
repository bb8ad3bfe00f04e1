// Stand-in for the video library's stored place of one live video window.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brarovo.UI.VideoUtils.Settings
{
    public class LiveWindowSettings
    {
        public Guid CameraId { get; set; }
        public string CameraUrl { get; set; }
        public Point WindowLocation { get; set; }
        public Size WindowSize { get; set; }
        public FormWindowState WindowState { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as LiveWindowSettings;
            return other != null && CameraId == other.CameraId && CameraUrl == other.CameraUrl &&
                   WindowLocation == other.WindowLocation && WindowSize == other.WindowSize && WindowState == other.WindowState;
        }

        public override int GetHashCode()
        {
            return CameraId.GetHashCode() ^ (CameraUrl ?? string.Empty).GetHashCode();
        }
    }
}
