using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>EGAIS register a writeoff is taken from.</summary>
    [DataClass("EgaisRegister")]
    public class EgaisRegister
    {
        public static readonly EgaisRegister STORE = new EgaisRegister("STORE");
        public static readonly EgaisRegister SHOP = new EgaisRegister("SHOP");

        public static readonly EgaisRegister[] VALUES = { STORE, SHOP };

        private readonly string name;

        private EgaisRegister()
        {
        }

        private EgaisRegister(string name)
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
            var other = obj as EgaisRegister;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisRegister left, EgaisRegister right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisRegister left, EgaisRegister right)
        {
            return !(left == right);
        }
    }
}
