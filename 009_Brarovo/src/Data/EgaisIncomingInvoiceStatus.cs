using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>State of an incoming waybill: the answer can be edited until it is sent; a repealed waybill may be edited again.</summary>
    [DataClass("EgaisIncomingInvoiceStatus")]
    public class EgaisIncomingInvoiceStatus
    {
        public static readonly EgaisIncomingInvoiceStatus NO_ACK = new EgaisIncomingInvoiceStatus("NO_ACK", true, false);
        public static readonly EgaisIncomingInvoiceStatus ERROR_TO_SEND = new EgaisIncomingInvoiceStatus("ERROR_TO_SEND", true, false);
        public static readonly EgaisIncomingInvoiceStatus SENT = new EgaisIncomingInvoiceStatus("SENT", false, false);
        public static readonly EgaisIncomingInvoiceStatus CONFIRMED = new EgaisIncomingInvoiceStatus("CONFIRMED", false, false);
        public static readonly EgaisIncomingInvoiceStatus REJECTED = new EgaisIncomingInvoiceStatus("REJECTED", false, false);
        public static readonly EgaisIncomingInvoiceStatus REJECTED_BY_EGAIS = new EgaisIncomingInvoiceStatus("REJECTED_BY_EGAIS", true, false);
        public static readonly EgaisIncomingInvoiceStatus REPEALED = new EgaisIncomingInvoiceStatus("REPEALED", false, true);

        public static readonly EgaisIncomingInvoiceStatus[] VALUES = { NO_ACK, ERROR_TO_SEND, SENT, CONFIRMED, REJECTED, REJECTED_BY_EGAIS, REPEALED };

        private readonly string name;

        private readonly bool editable;

        private readonly bool repealed;

        private EgaisIncomingInvoiceStatus()
        {
        }

        private EgaisIncomingInvoiceStatus(string name, bool editable, bool repealed)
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
            var other = obj as EgaisIncomingInvoiceStatus;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisIncomingInvoiceStatus left, EgaisIncomingInvoiceStatus right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisIncomingInvoiceStatus left, EgaisIncomingInvoiceStatus right)
        {
            return !(left == right);
        }
    }
}
