using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisShopWriteoffType")]
    public class EgaisShopWriteoffType
    {
        private Guid egaisId;

        public static readonly EgaisShopWriteoffType MIXED = new EgaisShopWriteoffType("MIXED");
        public static readonly EgaisShopWriteoffType VALUES = new EgaisShopWriteoffType("VALUES");

        private readonly string name;

        private EgaisShopWriteoffType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public Guid EgaisId
        {
            get { return egaisId; }
            set { egaisId = value; }
        }
    }
}
