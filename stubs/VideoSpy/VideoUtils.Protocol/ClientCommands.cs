// Stand-in for the video library's agent HTTP commands.
namespace Brarovo.VideoUtils.Protocol
{
    public static class ClientCommands
    {
        public const string GetDevicesList = "deviceslist";

        public static string CreateCommand(string agentUrl, string command)
        {
            return agentUrl.TrimEnd('/') + "/" + command;
        }
    }
}
