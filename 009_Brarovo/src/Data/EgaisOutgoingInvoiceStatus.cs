using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>State of an outgoing waybill: it can be edited until it is sent; a repealed waybill may be edited again.</summary>
    [DataClass("EgaisOutgoingInvoiceStatus")]
    public class EgaisOutgoingInvoiceStatus
    {
        public static readonly EgaisOutgoingInvoiceStatus NO_ACK = new EgaisOutgoingInvoiceStatus("NO_ACK", true, false);
        public static readonly EgaisOutgoingInvoiceStatus ERROR_TO_SEND = new EgaisOutgoingInvoiceStatus("ERROR_TO_SEND", true, false);
        public static readonly EgaisOutgoingInvoiceStatus SENT = new EgaisOutgoingInvoiceStatus("SENT", false, false);
        public static readonly EgaisOutgoingInvoiceStatus CONFIRMED = new EgaisOutgoingInvoiceStatus("CONFIRMED", false, false);
        public static readonly EgaisOutgoingInvoiceStatus REJECTED = new EgaisOutgoingInvoiceStatus("REJECTED", false, false);
        public static readonly EgaisOutgoingInvoiceStatus REJECTED_BY_EGAIS = new EgaisOutgoingInvoiceStatus("REJECTED_BY_EGAIS", true, false);
        public static readonly EgaisOutgoingInvoiceStatus REJECTED_BY_RECIPIENT = new EgaisOutgoingInvoiceStatus("REJECTED_BY_RECIPIENT", false, false);
        public static readonly EgaisOutgoingInvoiceStatus ERROR_TO_SEND_ANSWER = new EgaisOutgoingInvoiceStatus("ERROR_TO_SEND_ANSWER", false, false);
        public static readonly EgaisOutgoingInvoiceStatus ANSWER_REJECTED_BY_EGAIS = new EgaisOutgoingInvoiceStatus("ANSWER_REJECTED_BY_EGAIS", false, false);
        public static readonly EgaisOutgoingInvoiceStatus REPEALED = new EgaisOutgoingInvoiceStatus("REPEALED", false, true);

        public static readonly EgaisOutgoingInvoiceStatus[] VALUES = { NO_ACK, ERROR_TO_SEND, SENT, CONFIRMED, REJECTED, REJECTED_BY_EGAIS, REJECTED_BY_RECIPIENT, ERROR_TO_SEND_ANSWER, ANSWER_REJECTED_BY_EGAIS, REPEALED };

        private readonly string name;

        private readonly bool editable;

        private readonly bool repealed;

        private EgaisOutgoingInvoiceStatus()
        {
        }

        private EgaisOutgoingInvoiceStatus(string name, bool editable, bool repealed)
        {
            this.name = name;
            this.editable = editable;
            this.repealed = repealed;
        }

        public bool Editable
        {
            get { return editable; }
        }

        public bool Repealed
        {
            get { return repealed; }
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
            var other = obj as EgaisOutgoingInvoiceStatus;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisOutgoingInvoiceStatus left, EgaisOutgoingInvoiceStatus right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisOutgoingInvoiceStatus left, EgaisOutgoingInvoiceStatus right)
        {
            return !(left == right);
        }
    }
}
