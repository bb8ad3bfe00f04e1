using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>State of a repeal request.</summary>
    [DataClass("EgaisRequestRepealStatus")]
    public class EgaisRequestRepealStatus
    {
        public static readonly EgaisRequestRepealStatus REQUESTED = new EgaisRequestRepealStatus("REQUESTED");
        public static readonly EgaisRequestRepealStatus CONFIRMED = new EgaisRequestRepealStatus("CONFIRMED");
        public static readonly EgaisRequestRepealStatus REJECTED = new EgaisRequestRepealStatus("REJECTED");

        public static readonly EgaisRequestRepealStatus[] VALUES = { REQUESTED, CONFIRMED, REJECTED };

        private readonly string name;

        private EgaisRequestRepealStatus()
        {
        }

        private EgaisRequestRepealStatus(string name)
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
            var other = obj as EgaisRequestRepealStatus;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisRequestRepealStatus left, EgaisRequestRepealStatus right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisRequestRepealStatus left, EgaisRequestRepealStatus right)
        {
            return !(left == right);
        }
    }
}
