using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisBalanceDocumentType")]
    public class EgaisBalanceDocumentType
    {
        public static readonly EgaisBalanceDocumentType STORE = new EgaisBalanceDocumentType("STORE");
        public static readonly EgaisBalanceDocumentType SHOP = new EgaisBalanceDocumentType("SHOP");

        public static readonly EgaisBalanceDocumentType[] VALUES = { STORE, SHOP };

        private readonly string name;

        private EgaisBalanceDocumentType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
