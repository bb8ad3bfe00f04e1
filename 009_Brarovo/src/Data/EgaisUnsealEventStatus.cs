using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>State of an unseal (bottle opening) event sent to EGAIS; failed events may be sent again.</summary>
    [DataClass("EgaisUnsealEventStatus")]
    public class EgaisUnsealEventStatus
    {
        public static readonly EgaisUnsealEventStatus NEW = new EgaisUnsealEventStatus("NEW", false, false);
        public static readonly EgaisUnsealEventStatus SENT = new EgaisUnsealEventStatus("SENT", false, false);
        public static readonly EgaisUnsealEventStatus PROCESSED = new EgaisUnsealEventStatus("PROCESSED", false, false);
        public static readonly EgaisUnsealEventStatus ERROR = new EgaisUnsealEventStatus("ERROR", true, true);
        public static readonly EgaisUnsealEventStatus REJECTED = new EgaisUnsealEventStatus("REJECTED", true, true);

        public static readonly EgaisUnsealEventStatus[] VALUES = { NEW, SENT, PROCESSED, ERROR, REJECTED };

        private readonly string name;

        private readonly bool isError;

        private readonly bool mayRenew;

        private EgaisUnsealEventStatus()
        {
        }

        private EgaisUnsealEventStatus(string name, bool isError, bool mayRenew)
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
            var other = obj as EgaisUnsealEventStatus;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisUnsealEventStatus left, EgaisUnsealEventStatus right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisUnsealEventStatus left, EgaisUnsealEventStatus right)
        {
            return !(left == right);
        }
    }
}
