using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>What remains on one form B (a part of an incoming) in an EGAIS register.</summary>
    [DataClass("EgaisTransactionPart")]
    public class EgaisTransactionPart
    {
        private EgaisTransactionPartKey key;

        private DateTime dateIncoming;

        private string productName;

        private decimal productCapacity;

        private bool productIsPacked;

        private decimal quantityRemain;

        public EgaisTransactionPart()
        {
        }

        public EgaisTransactionPartKey Key
        {
            get { return key; }
            set { key = value; }
        }

        public DateTime DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public decimal ProductCapacity
        {
            get { return productCapacity; }
            set { productCapacity = value; }
        }

        public bool ProductIsPacked
        {
            get { return productIsPacked; }
            set { productIsPacked = value; }
        }

        public decimal QuantityRemain
        {
            get { return quantityRemain; }
            set { quantityRemain = value; }
        }

        /// <summary>A form B that is not in the registers yet (typed in by hand): nothing remains on it.</summary>
        public static EgaisTransactionPart CreateFakeTransaction(EgaisTransactionPartKey key)
        {
            return new EgaisTransactionPart { Key = key, DateIncoming = DateTime.Today };
        }
    }
}
