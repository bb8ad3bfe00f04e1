/*
 * Holds one delivery terminal's row in the workload report: its id, display name, base terminal,
 * loaded workload and last update time. Each setter raises a change notification. Setting the
 * workload or the update time also notifies "Name", because the name column carries the row's
 * validation. GetPropertyError marks the name critical when the terminal lacks delay prediction or
 * has no data, and a warning when the data is more than ten minutes old.
 */
using System;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration.DeliverySettings.TerminalsWorkloadReport
{
    /// <summary>
    /// Представление заторов терминала.
    /// </summary>
    internal class DeliveryTerminalModel : EditRecord
    {
        private Guid id;
        private DateTime? lastUpdateTime;
        private string name;
        private DeliveryTerminalWorkload terminalWorkload;
        private DeliveryTerminal baseDeliveryTerminal;

        public Guid Id
        {
            get { return id; }
            set
            {
                id = value;
                Changed("Id");
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                Changed("Name");
            }
        }

        public DateTime? LastUpdateTime
        {
            get { return lastUpdateTime; }
            set
            {
                lastUpdateTime = value;
                Changed("LastUpdateTime");
                // Name is notified again because its error text depends on how old the data is.
                Changed("Name");
            }
        }

        public DeliveryTerminalWorkload TerminalWorkload
        {
            get { return terminalWorkload; }
            set
            {
                terminalWorkload = value;
                Changed("TerminalWorkload");
                // Name is notified again because a missing workload turns its error critical.
                Changed("Name");
            }
        }

        public DeliveryTerminal BaseDeliveryTerminal
        {
            get { return baseDeliveryTerminal; }
            set
            {
                baseDeliveryTerminal = value;
                Changed("BaseDeliveryTerminal");
            }
        }

        /// <summary>
        /// False until the controller has loaded a workload for this terminal.
        /// </summary>
        public bool IsValidToShowTerminal => TerminalWorkload != null;

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if ("Name" == propertyName)
            {
                // BaseDeliveryTerminal must be set before Name is validated. An unsupported
                // terminal gets this error and none of the checks below.
                if (!BaseDeliveryTerminal.IsProtocolSupported(DeliveryPluginProtocol.DELAY_PREDICTION))
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Properties.Resources.TerminalNotSupportedDelayPrediction;
                    return;
                }

                // The current time is read once, so the comparison and the message use the same
                // value.
                var currentTime = DateTime.Now;
                // Missing either value counts as obsolete data, not merely old data.
                if (lastUpdateTime == null || TerminalWorkload == null)
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Properties.Resources.DataObsoleteMsg;
                    return;
                }

                // For example, data last updated 11 minutes ago gives 11 > 10 and a warning. Data
                // updated exactly 10 minutes ago gives no error, since the comparison is strict.
                var dataPassedForMinutes = currentTime - lastUpdateTime;
                var maxMinutesToDataExpired = TimeSpan.FromMinutes(10);
                if (dataPassedForMinutes > maxMinutesToDataExpired)
                {
                    info.ErrorType = ErrorType.Warning;
                    // The elapsed time is recomputed from the value of lastUpdateTime and
                    // formatted into the warning text.
                    info.ErrorText = string.Format(Properties.Resources.DataObsoleteMsgFormat,
                        TimeConverter.TimeSpanFormat(currentTime - lastUpdateTime.Value, true));
                }
            }
        }
    }
}
