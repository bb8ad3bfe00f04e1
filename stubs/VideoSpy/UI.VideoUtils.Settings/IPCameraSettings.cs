// Stand-in for the video library's stored settings of one IP camera (the user's choices).
using System;

namespace Brarovo.UI.VideoUtils.Settings
{
    public class IPCameraSettings
    {
        public IPCameraSettings()
        {
            Compression = 70;
            Fps = 20;
            Width = 640;
            Height = 480;
        }

        public Guid CameraId { get; set; }
        public string Url { get; set; }
        public string Model { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public int Compression { get; set; }
        public int Fps { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int? Stream { get; set; }
        public bool Sound { get; set; }
    }
}
