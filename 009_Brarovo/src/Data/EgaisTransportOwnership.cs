using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Whether ownership changes with a waybill.</summary>
    [DataClass("EgaisTransportOwnership")]
    public class EgaisTransportOwnership
    {
        public static readonly EgaisTransportOwnership IS_CHANGE = new EgaisTransportOwnership("IS_CHANGE", "IsChange");
        public static readonly EgaisTransportOwnership NOT_CHANGE = new EgaisTransportOwnership("NOT_CHANGE", "NotChange");

        public static readonly EgaisTransportOwnership[] VALUES = { IS_CHANGE, NOT_CHANGE };

        private readonly string name;

        private readonly string egaisCode;

        private EgaisTransportOwnership()
        {
        }

        private EgaisTransportOwnership(string name, string egaisCode)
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
            var other = obj as EgaisTransportOwnership;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisTransportOwnership left, EgaisTransportOwnership right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisTransportOwnership left, EgaisTransportOwnership right)
        {
            return !(left == right);
        }
    }
}
