using System;
using System.Linq;
using System.Threading;
using log4net;

namespace Brarovo.Deployment.Update
{
    /// <summary>
    /// Downloads the server's newer release while the user works, so that the update after the
    /// server's upgrade finds its files in place.
    /// </summary>
    public static class BackgroundUpdateHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(BackgroundUpdateHelper));

        public static void DownloadUpdateInBackground(Updater updater, DeploymentUpdateContext context)
        {
            try
            {
                var updateInfo = updater.GetUpdateInfoAsync(context, CancellationToken.None).Result;
                var release = updateInfo.ApplicableUpdates.OrderByDescending(update => update.Version).FirstOrDefault();
                if (release != null)
                    updater.DownloadAsync(context, release, null, CancellationToken.None).Wait();
            }
            catch (Exception e)
            {
                Log.Warn("Background download of the update failed", e);
            }
        }
    }
}
