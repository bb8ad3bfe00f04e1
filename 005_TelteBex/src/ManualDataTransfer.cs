/*
 * Runs a manual data transfer that the user starts, entirely on the UI thread's call path. The
 * user must first confirm in a dialog, then the master server connection is checked. Only after
 * both does it ask the replication slave service for a forced replication through AsyncCallHelper.
 * The returned registration status picks which message the main form shows.
 */
using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Forms;
using Brarovo.UI.Common.Helpers;
namespace TelteBex
{
    using GuiCommon = Brarovo.GuiCommon;
    public static class ManualDataTransfer
    {
        public static void RunDataTransfer()
        {
            if (GuiUtil.ShowConfirmationDialog(MainFormInstance.MainForm, Properties.Resources.ManualDataTransferLaunchDataTransfer, Properties.Resources.ManualDataTransfer, Properties.Resources.ManualDataTransferLaunch) == DialogResult.Yes)
            {
                // The connection check comes before any service call, so an unconnected department
                // gets a warning and no replication is requested.
                if (!MasterServerConnection.CheckMasterServerConnection(out RemoteServerStatus _, true))
                {
                    GuiUtil.ShowMessageBox(MainFormInstance.MainForm, Properties.Resources.ManualDataTransferDepartmentIsNotConnectedToChainError, GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                var asyncCallHelper = new AsyncCallHelper<BackRegistrationResult>
                {
                    Message = Properties.Resources.ManualDataTransferWaiting,
                    ErrorMessage = Properties.Resources.ManualDataTransferFault,
                    CancelMessage = Properties.Resources.ManualDataTransferCanceled
                };
                var methodCall = ServiceClientFactory.ReplicationSlaveServerService.RunForcedReplication();
                // A false result ends the method here without further messages; the helper was
                // given the waiting, fault and cancel texts above.
                if (!asyncCallHelper.Call(methodCall))
                {
                    return;
                }
                BackRegistrationResult value = asyncCallHelper.Value;
                if (value.Status == SlaveRegistrationStatus.Ok)
                {
                    GuiUtil.ShowMessageBox(MainFormInstance.MainForm, Properties.Resources.ManualDataTransferSuccessful, Properties.Resources.ManualDataTransfer, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // ServerNotAvailable is reported with the "department is not registered" text, not
                // as a connection error.
                if (value.Status == SlaveRegistrationStatus.ServerNotAvailable)
                {
                    GuiUtil.ShowMessageBox(MainFormInstance.MainForm, Properties.Resources.ManualDataTransferDepartmentIsNotRegistered, GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Error shows the fault dialog with the current local time and the service's
                // ErrorMsg on separate lines. Any other status falls through and shows nothing.
                if (value.Status == SlaveRegistrationStatus.Error)
                {
                    MessageForm.ShowError(Properties.Resources.ManualDataTransferFault, DateTime.Now.ToString() + Environment.NewLine + value.ErrorMsg, MainFormInstance.MainForm);
                    return;
                }
            }
        }
    }
}
