using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Operation named in a ticket of EGAIS.</summary>
    [DataClass("EgaisOperationName")]
    public class EgaisOperationName
    {
        public static readonly EgaisOperationName CONFIRM = new EgaisOperationName("CONFIRM", "Confirm");
        public static readonly EgaisOperationName UNCONFIRM = new EgaisOperationName("UNCONFIRM", "UnConfirm");

        public static readonly EgaisOperationName[] VALUES = { CONFIRM, UNCONFIRM };

        private readonly string name;

        private readonly string valueValue;

        private EgaisOperationName()
        {
        }

        private EgaisOperationName(string name, string valueValue)
        {
            this.name = name;
            this.valueValue = valueValue;
        }

        public string _Value
        {
            get { return valueValue; }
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
            var other = obj as EgaisOperationName;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisOperationName left, EgaisOperationName right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisOperationName left, EgaisOperationName right)
        {
            return !(left == right);
        }
    }
}
