using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReplicationEvent")]
    public class ReplicationEvent
    {
        private bool success;

        private ReplicationEventSource source;

        private int revisionTo;

        private int revisionFrom;

        private long? exchangeTime;

        private string error;

        private int? entitiesCount;

        private DateTime date;

        private ReplicationConfig config;

        public ReplicationEvent()
        {
        }

        public ReplicationConfig Config
        {
            get { return config; }
            set { config = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public int? EntitiesCount
        {
            get { return entitiesCount; }
            set { entitiesCount = value; }
        }

        public string Error
        {
            get { return error; }
            set { error = value; }
        }

        public long? ExchangeTime
        {
            get { return exchangeTime; }
            set { exchangeTime = value; }
        }

        public int RevisionFrom
        {
            get { return revisionFrom; }
            set { revisionFrom = value; }
        }

        public int RevisionTo
        {
            get { return revisionTo; }
            set { revisionTo = value; }
        }

        public ReplicationEventSource Source
        {
            get { return source; }
            set { source = value; }
        }

        public bool Success
        {
            get { return success; }
            set { success = value; }
        }
    }
}
