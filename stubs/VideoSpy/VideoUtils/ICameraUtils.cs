// Stand-in for the video library's camera command channel.
namespace Brarovo.VideoUtils
{
    public interface ICameraUtils
    {
        string Restart();
    }
}
