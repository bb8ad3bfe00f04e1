using System;
using log4net;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.StartupDiagnostics
{
    /// <summary>
    /// Writes the back office's clock and the server's to the log, so that a time difference to
    /// the server can be traced when documents get wrong dates.
    /// </summary>
    public static class ServerBackTimeDiagnostics
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ServerBackTimeDiagnostics));

        /// <summary>
        /// The server's time is read as <see cref="ServerDateTime"/> reads it. A difference of more
        /// than a day (which ServerDateTime warns of in the log) stops the UI with a warning the user
        /// acknowledges, where StopUiOnTimeDifferenceProblem allows it (on the window's thread).
        /// </summary>
        public static void WriteTimeDiagnosticsToLogs(bool StopUiOnTimeDifferenceProblem)
        {
            var serverNow = ServerDateTime.Instance.Now();
            var now = DateTime.Now;
            Log.InfoFormat("Back office time: {0:O}, server time: {1:O}, time zone {2}", now, serverNow, TimeZoneInfo.Local.Id);
            if (StopUiOnTimeDifferenceProblem && Math.Abs((serverNow - now).TotalDays) > 1)
                GuiUtil.ShowWarningMessage(MainFormInstance.MainForm, string.Format(Resources.ServerBackTimeDiagnosticsTimeDifference, serverNow, now), true);
        }
    }
}
