// Stand-in for the video library's archive download modes.
namespace Brarovo.UI.VideoUtils.Settings
{
    public enum DownloadType
    {
        ViewWithoutSaveFiles,
        SaveFiles,
        BackgroundSaveFiles
    }
}
