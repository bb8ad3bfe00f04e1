using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Status of a document. NotDeleted and __ACTIVE stand for any status but deleted, in requests that filter by status.
    /// </summary>
    [DataClass("DocumentStatus")]
    public class DocumentStatus
    {
        public static readonly DocumentStatus CLOSED = new DocumentStatus("CLOSED");
        public static readonly DocumentStatus CONFIRMED = new DocumentStatus("CONFIRMED");
        public static readonly DocumentStatus DELETED = new DocumentStatus("DELETED");
        public static readonly DocumentStatus EDITING = new DocumentStatus("EDITING");
        public static readonly DocumentStatus LOCKED = new DocumentStatus("LOCKED");
        public static readonly DocumentStatus NEW = new DocumentStatus("NEW");
        public static readonly DocumentStatus NOT_PROCESSED = new DocumentStatus("NOT_PROCESSED");
        public static readonly DocumentStatus OPENED = new DocumentStatus("OPENED");
        public static readonly DocumentStatus PROCESSED = new DocumentStatus("PROCESSED");
        public static readonly DocumentStatus NotDeleted = new DocumentStatus("NotDeleted");
        public static readonly DocumentStatus __ACTIVE = new DocumentStatus("__ACTIVE");

        private readonly string name;

        private DocumentStatus(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
