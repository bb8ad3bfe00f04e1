using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisConnectionsSettings")]
    public class EgaisConnectionsSettings
    {
        private bool unsealUnmarkedWriteoffFromStore;

        private bool unsealMarkedWriteoffFromStore;

        private TimeSpan? stopUpdatingTime;

        private bool rmsManagedConnection;

        private int pendingDocumentsSendIntervalMinutes;

        private int markKeepDays;

        private List<EgaisConnectionSettings> connections = new List<EgaisConnectionSettings>();

        private bool autoSendToday;

        private bool autoSend;

        public EgaisConnectionsSettings()
        {
        }

        public EgaisConnectionsSettings(int markKeepDays)
        {
            this.markKeepDays = markKeepDays;
        }

        public bool AutoSend
        {
            get { return autoSend; }
            set { autoSend = value; }
        }

        public bool AutoSendToday
        {
            get { return autoSendToday; }
            set { autoSendToday = value; }
        }

        public List<EgaisConnectionSettings> Connections
        {
            get { return connections; }
            set { connections = value; }
        }

        public int MarkKeepDays
        {
            get { return markKeepDays; }
            set { markKeepDays = value; }
        }

        public int PendingDocumentsSendIntervalMinutes
        {
            get { return pendingDocumentsSendIntervalMinutes; }
            set { pendingDocumentsSendIntervalMinutes = value; }
        }

        public bool RmsManagedConnection
        {
            get { return rmsManagedConnection; }
            set { rmsManagedConnection = value; }
        }

        public TimeSpan? StopUpdatingTime
        {
            get { return stopUpdatingTime; }
            set { stopUpdatingTime = value; }
        }

        public bool UnsealMarkedWriteoffFromStore
        {
            get { return unsealMarkedWriteoffFromStore; }
            set { unsealMarkedWriteoffFromStore = value; }
        }

        public bool UnsealUnmarkedWriteoffFromStore
        {
            get { return unsealUnmarkedWriteoffFromStore; }
            set { unsealUnmarkedWriteoffFromStore = value; }
        }
    }
}
