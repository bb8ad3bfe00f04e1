namespace Brarovo.Common
{
    /// <summary>
    /// Checks on the entries of the list of servers.
    /// </summary>
    public static partial class ServerInfoHelper
    {
        /// <summary>
        /// The server runs the given edition, or has not said which one it runs.
        /// </summary>
        public static bool HasCompatibleOrUnknownEdition(this ServerInfo serverInfo, string edition)
        {
            return string.IsNullOrEmpty(serverInfo.Edition) || serverInfo.Edition == edition;
        }
    }
}
