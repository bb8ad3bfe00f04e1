// Stand-in for the video library's VLC view; VLC is never found on this machine.
namespace Brarovo.VideoUtils
{
    public class VideoPlayerVlc : CameraViewControl
    {
        public static bool IsVlcInstalled()
        {
            return false;
        }

        public override bool IsSupportSound()
        {
            return true;
        }
    }
}
