// Stand-in for the video library's connection settings handed to a camera driver.
namespace Brarovo.VideoUtils.Protocol
{
    public class IPCameraSettings
    {
        public string Id { get; set; }
        public string ModelName { get; set; }
        public string DriverName { get; set; }
        public string CameraIP { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string XmlExtraSettings { get; set; }
        public int StreamType { get; set; }
        public bool WriteAudio { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Compression { get; set; }
        public int Fps { get; set; }
    }
}
