/*
 * User control that shows one POS server's state from a PosStateModel and opens the latest-version
 * link when its link label is clicked. UpdateState copies the model's values into the labels and
 * keeps the link in a field for the click handler.
 */
using System.Diagnostics;
using System.Windows.Forms;

using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.MidaRex
{
    public partial class PosStateControl : UserControl
    {
        private string lastPosVersionLink;

        public PosStateControl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void UpdateState(PosStateModel model)
        {
            // Layout is suspended so that the several label updates lead to a single relayout at
            // ResumeLayout.
            SuspendLayout();

            // Unknown (null) values count as false, so the download link appears only when the
            // server answered and reports an outdated version.
            downloadPosLink.Visible = (model.Available.GetValueOrDefault() && !model.IsLastVersion.GetValueOrDefault());

            BoolToDisplayValueConverter.PrintSuccessOrFailed(availableResult, model.Available);
            BoolToDisplayValueConverter.PrintSuccessOrFailed(isOnlineResult, model.IsOnline);
            BoolToDisplayValueConverter.PrintSuccessOrFailed(rabbitMqAvailableResult, model.RabbitMqAvailable);
            BoolToDisplayValueConverter.PrintSuccessOrFailed(isLastVersionResult, model.IsLastVersion);

            // When the server is offline or its state is unknown, the label shows the last sync
            // error instead of the exchange time.
            timeSinceLastExchange.Text = model.IsOnline.GetValueOrDefault() 
                ? string.Format(Resources.MidaRexPosLastExchangeTimeFormat, model.LastExchangeDate) 
                : model.LastSyncError;
            lastPosVersionLink = model.LastVersionDownloadLink;

            ResumeLayout(true);
        }

        private void downloadPosLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(lastPosVersionLink);
        }
    }
}
