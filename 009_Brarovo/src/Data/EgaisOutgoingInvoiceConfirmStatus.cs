using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>What the recipient did with an outgoing waybill.</summary>
    [DataClass("EgaisOutgoingInvoiceConfirmStatus")]
    public class EgaisOutgoingInvoiceConfirmStatus
    {
        public static readonly EgaisOutgoingInvoiceConfirmStatus NOT_CONFIRMED = new EgaisOutgoingInvoiceConfirmStatus("NOT_CONFIRMED");
        public static readonly EgaisOutgoingInvoiceConfirmStatus CHANGED_BY_RECIPIENT = new EgaisOutgoingInvoiceConfirmStatus("CHANGED_BY_RECIPIENT");
        public static readonly EgaisOutgoingInvoiceConfirmStatus CONFIRMED_CHANGES_ACT = new EgaisOutgoingInvoiceConfirmStatus("CONFIRMED_CHANGES_ACT");
        public static readonly EgaisOutgoingInvoiceConfirmStatus DISCARDED_CHANGES_ACT = new EgaisOutgoingInvoiceConfirmStatus("DISCARDED_CHANGES_ACT");

        public static readonly EgaisOutgoingInvoiceConfirmStatus[] VALUES = { NOT_CONFIRMED, CHANGED_BY_RECIPIENT, CONFIRMED_CHANGES_ACT, DISCARDED_CHANGES_ACT };

        private readonly string name;

        private EgaisOutgoingInvoiceConfirmStatus()
        {
        }

        private EgaisOutgoingInvoiceConfirmStatus(string name)
        {
            this.name = name;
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
            var other = obj as EgaisOutgoingInvoiceConfirmStatus;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisOutgoingInvoiceConfirmStatus left, EgaisOutgoingInvoiceConfirmStatus right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisOutgoingInvoiceConfirmStatus left, EgaisOutgoingInvoiceConfirmStatus right)
        {
            return !(left == right);
        }
    }
}
