using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>State of a balance request: it can be edited until it is sent; REPLY_RECEIVED holds the balances.</summary>
    [DataClass("EgaisBalanceDocumentStatus")]
    public class EgaisBalanceDocumentStatus
    {
        public static readonly EgaisBalanceDocumentStatus NO_ACK = new EgaisBalanceDocumentStatus("NO_ACK", true);
        public static readonly EgaisBalanceDocumentStatus ERROR_TO_SEND = new EgaisBalanceDocumentStatus("ERROR_TO_SEND", true);
        public static readonly EgaisBalanceDocumentStatus SENT = new EgaisBalanceDocumentStatus("SENT", false);
        public static readonly EgaisBalanceDocumentStatus REPLY_RECEIVED = new EgaisBalanceDocumentStatus("REPLY_RECEIVED", false);
        public static readonly EgaisBalanceDocumentStatus REJECTED_BY_EGAIS = new EgaisBalanceDocumentStatus("REJECTED_BY_EGAIS", true);

        public static readonly EgaisBalanceDocumentStatus[] VALUES = { NO_ACK, ERROR_TO_SEND, SENT, REPLY_RECEIVED, REJECTED_BY_EGAIS };

        private readonly string name;

        private readonly bool editable;

        private EgaisBalanceDocumentStatus()
        {
        }

        private EgaisBalanceDocumentStatus(string name, bool editable)
        {
            this.name = name;
            this.editable = editable;
        }

        public bool Editable
        {
            get { return editable; }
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
            var other = obj as EgaisBalanceDocumentStatus;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisBalanceDocumentStatus left, EgaisBalanceDocumentStatus right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisBalanceDocumentStatus left, EgaisBalanceDocumentStatus right)
        {
            return !(left == right);
        }
    }
}
