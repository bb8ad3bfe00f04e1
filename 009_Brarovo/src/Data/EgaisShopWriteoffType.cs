using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Reason of a writeoff from a register; MIXED (re-grading) writeoffs are matched by a shop incoming.</summary>
    [DataClass("EgaisShopWriteoffType")]
    public class EgaisShopWriteoffType : Brarovo.Common.Localization.ILocalizableDescription
    {
        public static readonly EgaisShopWriteoffType SHORTAGE = new EgaisShopWriteoffType("SHORTAGE", "Недостача");
        public static readonly EgaisShopWriteoffType LOSSES = new EgaisShopWriteoffType("LOSSES", "Потери");
        public static readonly EgaisShopWriteoffType SPOILAGE = new EgaisShopWriteoffType("SPOILAGE", "Порча");
        public static readonly EgaisShopWriteoffType SALE = new EgaisShopWriteoffType("SALE", "Реализация");
        public static readonly EgaisShopWriteoffType MIXED = new EgaisShopWriteoffType("MIXED", "Пересортица");

        public static readonly EgaisShopWriteoffType[] VALUES = { SHORTAGE, LOSSES, SPOILAGE, SALE, MIXED };

        private readonly string name;

        private readonly string egaisId;

        private EgaisShopWriteoffType()
        {
        }

        private EgaisShopWriteoffType(string name, string egaisId)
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
            var other = obj as EgaisShopWriteoffType;
            return other != null && other.name == name;
        }

        public override int GetHashCode()
        {
            return name == null ? 0 : name.GetHashCode();
        }

        public static bool operator ==(EgaisShopWriteoffType left, EgaisShopWriteoffType right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(EgaisShopWriteoffType left, EgaisShopWriteoffType right)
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
