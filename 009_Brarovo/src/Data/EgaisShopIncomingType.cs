using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Reason of an incoming to the shop register; MIXED incomings match a re-grading writeoff.</summary>
    [DataClass("EgaisShopIncomingType")]
    public class EgaisShopIncomingType : Brarovo.Common.Localization.ILocalizableDescription
    {
        public static readonly EgaisShopIncomingType SURPLUS = new EgaisShopIncomingType("SURPLUS", "Излишки");
        public static readonly EgaisShopIncomingType PRODUCTION = new EgaisShopIncomingType("PRODUCTION", "Продукция");
        public static readonly EgaisShopIncomingType MIXED = new EgaisShopIncomingType("MIXED", "Пересортица");

        public static readonly EgaisShopIncomingType[] VALUES = { SURPLUS, PRODUCTION, MIXED };

        private readonly string name;

        private readonly string egaisId;

        private EgaisShopIncomingType()
        {
        }

        private EgaisShopIncomingType(string name, string egaisId)
        {
            this.name = name;
            this.egaisId = egaisId;
        }

        public string EgaisId
        {
            get { return egaisId; }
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
            var other = obj as EgaisShopIncomingType;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisShopIncomingType left, EgaisShopIncomingType right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisShopIncomingType left, EgaisShopIncomingType right)
        {
            return !(left == right);
        }

        /// <summary>The reason as EGAIS names it.</summary>
        public string GetLocalDescription()
        {
            return egaisId;
        }
    }
}
