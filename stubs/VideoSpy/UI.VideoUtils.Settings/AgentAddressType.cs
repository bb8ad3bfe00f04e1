// Stand-in for the video library's ways of reaching an agent.
namespace Brarovo.UI.VideoUtils.Settings
{
    public enum AgentAddressType
    {
        Disabled,
        CalculatedIp,
        Manual
    }
}
