using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>State of an internal EGAIS document: it can be edited until it is sent, and counts in the registers once EGAIS processed it.</summary>
    [DataClass("EgaisInternalDocumentStatus")]
    public class EgaisInternalDocumentStatus
    {
        public static readonly EgaisInternalDocumentStatus NO_ACK = new EgaisInternalDocumentStatus("NO_ACK", true, false);
        public static readonly EgaisInternalDocumentStatus ERROR_TO_SEND = new EgaisInternalDocumentStatus("ERROR_TO_SEND", true, false);
        public static readonly EgaisInternalDocumentStatus SENT = new EgaisInternalDocumentStatus("SENT", false, false);
        public static readonly EgaisInternalDocumentStatus UPDATING = new EgaisInternalDocumentStatus("UPDATING", false, false);
        public static readonly EgaisInternalDocumentStatus PROCESSED_BY_EGAIS = new EgaisInternalDocumentStatus("PROCESSED_BY_EGAIS", false, true);
        public static readonly EgaisInternalDocumentStatus REJECTED_BY_EGAIS = new EgaisInternalDocumentStatus("REJECTED_BY_EGAIS", true, false);

        public static readonly EgaisInternalDocumentStatus[] VALUES = { NO_ACK, ERROR_TO_SEND, SENT, UPDATING, PROCESSED_BY_EGAIS, REJECTED_BY_EGAIS };

        private readonly string name;

        private readonly bool editable;

        private readonly bool accountable;

        private EgaisInternalDocumentStatus()
        {
        }

        private EgaisInternalDocumentStatus(string name, bool editable, bool accountable)
        {
            this.name = name;
            this.editable = editable;
            this.accountable = accountable;
        }

        public bool Editable
        {
            get { return editable; }
        }

        public bool Accountable
        {
            get { return accountable; }
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as EgaisInternalDocumentStatus;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisInternalDocumentStatus left, EgaisInternalDocumentStatus right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisInternalDocumentStatus left, EgaisInternalDocumentStatus right)
        {
            return !(left == right);
        }
    }
}
