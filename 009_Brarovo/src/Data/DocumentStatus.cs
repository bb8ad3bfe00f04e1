using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentStatus")]
    public class DocumentStatus
    {
        private object ___ACTIVE;

        private object unprocessed;

        private object processed;

        private object opened;

        private object notDeleted;

        private object @new;

        private bool deleted;

        public static readonly DocumentStatus CLOSED = new DocumentStatus("CLOSED");
        public static readonly DocumentStatus CONFIRMED = new DocumentStatus("CONFIRMED");
        public static readonly DocumentStatus DELETED = new DocumentStatus("DELETED");
        public static readonly DocumentStatus EDITING = new DocumentStatus("EDITING");
        public static readonly DocumentStatus LOCKED = new DocumentStatus("LOCKED");
        public static readonly DocumentStatus NEW = new DocumentStatus("NEW");
        public static readonly DocumentStatus NOT_PROCESSED = new DocumentStatus("NOT_PROCESSED");
        public static readonly DocumentStatus OPENED = new DocumentStatus("OPENED");
        public static readonly DocumentStatus PROCESSED = new DocumentStatus("PROCESSED");
        public static readonly DocumentStatus REMOVED = new DocumentStatus("REMOVED");

        private readonly string name;

        private DocumentStatus(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public object New
        {
            get { return @new; }
            set { @new = value; }
        }

        public object NotDeleted
        {
            get { return notDeleted; }
            set { notDeleted = value; }
        }

        public object Opened
        {
            get { return opened; }
            set { opened = value; }
        }

        public object Processed
        {
            get { return processed; }
            set { processed = value; }
        }

        public object Unprocessed
        {
            get { return unprocessed; }
            set { unprocessed = value; }
        }

        public object __ACTIVE
        {
            get { return ___ACTIVE; }
            set { ___ACTIVE = value; }
        }
    }
}
