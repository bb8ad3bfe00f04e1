using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReplicationEvent")]
    public class ReplicationEvent
    {
        private bool success;

        private object source;

        private int revisionTo;

        private int revisionFrom;

        private DateTime exchangeTime;

        private object error;

        private int entitiesCount;

        private DateTime date;

        private object config;

        public ReplicationEvent()
        {
        }

        public object Config
        {
            get { return config; }
            set { config = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public int EntitiesCount
        {
            get { return entitiesCount; }
            set { entitiesCount = value; }
        }

        public object Error
        {
            get { return error; }
            set { error = value; }
        }

        public DateTime ExchangeTime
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

        public object Source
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
