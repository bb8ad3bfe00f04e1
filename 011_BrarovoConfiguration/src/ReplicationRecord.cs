/*
 * Flattens one replication event into read-only values for a log view. The constructor copies the
 * event once, turning the source's Chain flag into a direction label, the exchange time into a
 * clock string, and a failure into a direction-specific error message.
 */
using System;
using Brarovo.Configuration.Properties;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Configuration
{
    public class ReplicationRecord
    {
        /// <param name="replicationEvent">BrarovoEvent</param>
        public ReplicationRecord(ReplicationEvent replicationEvent)
        {
            Date = replicationEvent.Date;
            // A source with Chain set counts as outgoing, and the same flag picks the error
            // template below.
            Direction = replicationEvent.Source.Chain ? Resources.ReplicationLogOutgoing : Resources.ReplicationLogIncoming;
            RevisionFrom = replicationEvent.RevisionFrom;
            RevisionTo = replicationEvent.RevisionTo;
            EntitiesCount = replicationEvent.EntitiesCount.GetValueOrFakeDefault();
            // Milliseconds become a clock string, so 83500 becomes "00:01:23.500".
            ExchangeTime = TimeSpan.FromMilliseconds(replicationEvent.ExchangeTime.GetValueOrFakeDefault()).ToString(@"hh\:mm\:ss\.fff");
            Success = replicationEvent.Success;
            // Name stays null when the event has no Config.
            Name = replicationEvent.Config?.Name;
            // ErrorDetails is filled only on failure and stays null for successful events.
            if(!Success)
            {
                ErrorDetails = string.Format(
                    replicationEvent.Source.Chain
                        ? Resources.SynchroMonitorRecordDataSendingLastError
                        : Resources.SynchroMonitorRecordDataReceiveLastError,
                    replicationEvent.Error);
            }
        }

        public DateTime Date { get; private set; }

        public string Direction { get; private set; }

        public string Name { get; private set; }

        public int RevisionFrom { get; private set; }

        public int RevisionTo { get; private set; }

        public int EntitiesCount { get; private set; }

        public string ExchangeTime { get; private set; }

        public string ErrorDetails { get; private set; }

        public bool Success { get; private set; }

        /// <summary>
        /// The result label is derived from Success on each read.
        /// </summary>
        public string Result
        {
            get { return Success ? Resources.ReplicationLogSuccess : Resources.ReplicationLogError; }
        }
    }
}
