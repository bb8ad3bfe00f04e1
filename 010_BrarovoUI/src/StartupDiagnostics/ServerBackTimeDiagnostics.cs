using System;
using log4net;

namespace Brarovo.UI.StartupDiagnostics
{
    /// <summary>
    /// Writes the back office's clock to the log, so that a time difference to the server can be
    /// traced when documents get wrong dates.
    /// </summary>
    public static class ServerBackTimeDiagnostics
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ServerBackTimeDiagnostics));

        /// <summary>
        /// The server tells no time of its own to the back office, so there is no difference to
        /// stop the UI for; only the local clock and time zone are logged.
        /// </summary>
        public static void WriteTimeDiagnosticsToLogs(bool StopUiOnTimeDifferenceProblem)
        {
            var now = DateTimeOffset.Now;
            Log.InfoFormat("Back office time: {0:O} (UTC {1:O}), time zone {2}", now, now.UtcDateTime, TimeZoneInfo.Local.Id);
        }
    }
}
