// Stand-in for the video library's played-time notification of the player.
using Brarovo.Data;

namespace Brarovo.UI.VideoUtils.Player
{
    public delegate void VideoEventsUpdateHandler(object sender, VideoEventsUpdateArgs e);
}
