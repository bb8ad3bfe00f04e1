using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Transport type code of a waybill.</summary>
    [DataClass("EgaisTransportType")]
    public class EgaisTransportType
    {
        public static readonly EgaisTransportType CAR = new EgaisTransportType("CAR", "413");

        public static readonly EgaisTransportType[] VALUES = { CAR };

        private readonly string name;

        private readonly string egaisCode;

        private EgaisTransportType()
        {
        }

        private EgaisTransportType(string name, string egaisCode)
        {
            this.name = name;
            this.egaisCode = egaisCode;
        }

        public string EgaisCode
        {
            get { return egaisCode; }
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
            var other = obj as EgaisTransportType;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisTransportType left, EgaisTransportType right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisTransportType left, EgaisTransportType right)
        {
            return !(left == right);
        }
    }
}
