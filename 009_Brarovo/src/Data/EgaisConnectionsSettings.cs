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

        private DateTime stopUpdatingTime;

        private object rmsManagedConnection;

        private int pendingDocumentsSendIntervalMinutes;

        private int markKeepDays;

        private List<EgaisConnectionSettings> connections;

        private bool autoSendToday;

        private bool autoSend;

        public EgaisConnectionsSettings()
        {
        }

        public EgaisConnectionsSettings(object arg0)
        {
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

        public object RmsManagedConnection
        {
            get { return rmsManagedConnection; }
            set { rmsManagedConnection = value; }
        }

        public DateTime StopUpdatingTime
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
