using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using Brarovo.Deployment;
using Brarovo.Deployment.Update;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
    /// <summary>
    /// Brings the server's newer client when the server refuses this version: downloads the newest
    /// release with a progress bar and starts its installer. The form closes when it is done.
    /// </summary>
    public class UpdateProgressForm : XtraForm
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(UpdateProgressForm));

        /// <summary>
        /// The updater of the client: the releases listed in the server's update manifest,
        /// downloaded into the temporary folder.
        /// </summary>
        public static readonly Updater Updater = new Updater(
            new ServerManifestReleaseInfoProvider(new Uri("update-info.manifest", UriKind.Relative)),
            Path.Combine(Path.GetTempPath(), "BrarovoUpdate"));

        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Fill, Minimum = 0, Maximum = 100 };
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();

        public UpdateProgressForm()
        {
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(400, 40);
            Controls.Add(progressBar);
            Shown += async (sender, args) => await RunUpdate();
            FormClosing += (sender, args) => cancellation.Cancel();
        }

        public DeploymentUpdateContext UpdateContext { get; set; }

        private async System.Threading.Tasks.Task RunUpdate()
        {
            try
            {
                var updateInfo = await Updater.GetUpdateInfoAsync(UpdateContext, cancellation.Token);
                var release = updateInfo.ApplicableUpdates.OrderByDescending(update => update.Version).FirstOrDefault();
                if (release != null)
                {
                    var progress = new Progress<DownloadProgressInfo>(info => progressBar.Value = Math.Max(0, Math.Min(100, info.PercentageCompleted)));
                    var files = await Updater.DownloadAsync(UpdateContext, release, progress, cancellation.Token);
                    Updater.StartInstaller(files);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception e)
            {
                Log.Warn("Update failed", e);
                GuiUtil.ShowErrorMessage(this, e.Message);
            }
            Close();
        }
    }
}
