using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>EGAIS register a balance request asks for.</summary>
    [DataClass("EgaisBalanceDocumentType")]
    public class EgaisBalanceDocumentType
    {
        public static readonly EgaisBalanceDocumentType STORE = new EgaisBalanceDocumentType("STORE", "Store register (register 1)");
        public static readonly EgaisBalanceDocumentType SHOP = new EgaisBalanceDocumentType("SHOP", "Shop register (register 2)");

        public static readonly EgaisBalanceDocumentType[] VALUES = { STORE, SHOP };

        private readonly string name;

        private readonly string localName;

        private EgaisBalanceDocumentType()
        {
        }

        private EgaisBalanceDocumentType(string name, string localName)
        {
            this.name = name;
            this.localName = localName;
        }

        public string LocalName
        {
            get { return localName; }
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
            var other = obj as EgaisBalanceDocumentType;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisBalanceDocumentType left, EgaisBalanceDocumentType right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisBalanceDocumentType left, EgaisBalanceDocumentType right)
        {
            return !(left == right);
        }

        public string GetLocalName()
        {
            return localName;
        }
    }
}
