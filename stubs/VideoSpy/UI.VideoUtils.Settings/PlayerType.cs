// Stand-in for the video library's choice of player.
namespace Brarovo.UI.VideoUtils.Settings
{
    public enum PlayerType
    {
        WindowsMedia,
        Vlc
    }
}
