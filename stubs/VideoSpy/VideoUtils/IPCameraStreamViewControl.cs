// Stand-in for the video library's MJPEG stream view.
namespace Brarovo.VideoUtils
{
    public class IPCameraStreamViewControl : CameraViewControl
    {
    }
}
