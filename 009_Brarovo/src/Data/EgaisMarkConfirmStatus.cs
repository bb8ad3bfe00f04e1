using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>State of a mark confirmation of an incoming waybill.</summary>
    [DataClass("EgaisMarkConfirmStatus")]
    public class EgaisMarkConfirmStatus
    {
        public static readonly EgaisMarkConfirmStatus PENDING = new EgaisMarkConfirmStatus("PENDING");
        public static readonly EgaisMarkConfirmStatus UPDATING = new EgaisMarkConfirmStatus("UPDATING");
        public static readonly EgaisMarkConfirmStatus COMPLETED = new EgaisMarkConfirmStatus("COMPLETED");

        public static readonly EgaisMarkConfirmStatus[] VALUES = { PENDING, UPDATING, COMPLETED };

        private readonly string name;

        private EgaisMarkConfirmStatus()
        {
        }

        private EgaisMarkConfirmStatus(string name)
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
            var other = obj as EgaisMarkConfirmStatus;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisMarkConfirmStatus left, EgaisMarkConfirmStatus right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisMarkConfirmStatus left, EgaisMarkConfirmStatus right)
        {
            return !(left == right);
        }
    }
}
