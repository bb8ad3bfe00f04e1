using System;

namespace Brarovo.Common.Services.ConnectionCode
{
    /// <summary>
    /// Issues the code a front terminal connects to this server with. The code comes from an
    /// outside connection service whose address the client does not hold, so no code can be had:
    /// the answer is always "service not available".
    /// </summary>
    public static class ConnectionCodeService
    {
        /// <summary>
        /// The connection code of the terminal's launcher on the given server and agent; null with
        /// the reason when none could be had.
        /// </summary>
        public static string GetCode(string serverUrl, Guid agentId, Guid launcherId, out ConnectionCodeServiceFailReason failReason)
        {
            failReason = ConnectionCodeServiceFailReason.ServiceIsNotAvailable;
            return null;
        }
    }
}
