// Stand-in for the video library's Windows Media view of an MMS stream.
using Brarovo.VideoUtils;

namespace Brarovo.UI.VideoUtils.Player
{
    public class VideoPlayerWM : CameraViewControl
    {
        public override bool IsSupportSound()
        {
            return true;
        }
    }
}
