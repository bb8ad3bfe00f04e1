using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Direction of a transfer between the store register and the shop register.</summary>
    [DataClass("EgaisShopTransferDirection")]
    public class EgaisShopTransferDirection
    {
        public static readonly EgaisShopTransferDirection TO_SHOP = new EgaisShopTransferDirection("TO_SHOP");
        public static readonly EgaisShopTransferDirection FROM_SHOP = new EgaisShopTransferDirection("FROM_SHOP");

        public static readonly EgaisShopTransferDirection[] VALUES = { TO_SHOP, FROM_SHOP };

        private readonly string name;

        private EgaisShopTransferDirection()
        {
        }

        private EgaisShopTransferDirection(string name)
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
            var other = obj as EgaisShopTransferDirection;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisShopTransferDirection left, EgaisShopTransferDirection right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisShopTransferDirection left, EgaisShopTransferDirection right)
        {
            return !(left == right);
        }
    }
}
