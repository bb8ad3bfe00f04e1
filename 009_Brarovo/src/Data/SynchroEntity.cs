using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("SynchroEntity")]
    public class SynchroEntity : PersistedEntity
    {
        private SynchroEntityStatus status;

        private DateTime revisionTo;

        private DateTime revisionFrom;

        private string lastSendError;

        private DateTime lastSendDate;

        private string lastReceiveError;

        private DateTime lastReceiveDate;

        private Department department;

        // Защищенный конструктор только для ORM.
        protected SynchroEntity()
        {
        }

        public SynchroEntity(Guid id)
            : base(id)
        {
        }

        public SynchroEntity(Guid id, Department department, SynchroEntityStatus status, DateTime lastSendDate, DateTime lastReceiveDate)
            : base(id)
        {
            this.department = department;
            this.status = status;
            this.lastSendDate = lastSendDate;
            this.lastReceiveDate = lastReceiveDate;
        }

        public Department Department
        {
            get { return department; }
            set { department = value; }
        }

        public DateTime LastReceiveDate
        {
            get { return lastReceiveDate; }
            set { lastReceiveDate = value; }
        }

        public string LastReceiveError
        {
            get { return lastReceiveError; }
            set { lastReceiveError = value; }
        }

        public DateTime LastSendDate
        {
            get { return lastSendDate; }
            set { lastSendDate = value; }
        }

        public string LastSendError
        {
            get { return lastSendError; }
            set { lastSendError = value; }
        }

        public DateTime RevisionFrom
        {
            get { return revisionFrom; }
            set { revisionFrom = value; }
        }

        public DateTime RevisionTo
        {
            get { return revisionTo; }
            set { revisionTo = value; }
        }

        public SynchroEntityStatus Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
