using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>State of a retail sale event sent to EGAIS; failed events may be sent again.</summary>
    [DataClass("EgaisSaleEventStatus")]
    public class EgaisSaleEventStatus
    {
        public static readonly EgaisSaleEventStatus NEW = new EgaisSaleEventStatus("NEW", false, false);
        public static readonly EgaisSaleEventStatus SENT = new EgaisSaleEventStatus("SENT", false, false);
        public static readonly EgaisSaleEventStatus PROCESSED = new EgaisSaleEventStatus("PROCESSED", false, false);
        public static readonly EgaisSaleEventStatus ERROR = new EgaisSaleEventStatus("ERROR", true, true);
        public static readonly EgaisSaleEventStatus REJECTED = new EgaisSaleEventStatus("REJECTED", true, true);

        public static readonly EgaisSaleEventStatus[] VALUES = { NEW, SENT, PROCESSED, ERROR, REJECTED };

        private readonly string name;

        private readonly bool isError;

        private readonly bool mayRenew;

        private EgaisSaleEventStatus()
        {
        }

        private EgaisSaleEventStatus(string name, bool isError, bool mayRenew)
        {
            this.name = name;
            this.isError = isError;
            this.mayRenew = mayRenew;
        }

        public bool IsError
        {
            get { return isError; }
        }

        public bool MayRenew
        {
            get { return mayRenew; }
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
            var other = obj as EgaisSaleEventStatus;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisSaleEventStatus left, EgaisSaleEventStatus right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisSaleEventStatus left, EgaisSaleEventStatus right)
        {
            return !(left == right);
        }
    }
}
