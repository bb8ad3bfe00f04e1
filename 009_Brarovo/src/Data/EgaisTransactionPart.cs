using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisTransactionPart")]
    public class EgaisTransactionPart
    {
        private decimal quantityRemain;

        private string productName;

        private object productIsPacked;

        private object productCapacity;

        private EgaisTransactionPartKey key;

        private DateTime dateIncoming;

        public static EgaisTransactionPart CreateFakeTransaction(object arg0)
        {
            return default(EgaisTransactionPart);
        }


        public EgaisTransactionPart()
        {
        }

        public DateTime DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public EgaisTransactionPartKey Key
        {
            get { return key; }
            set { key = value; }
        }

        public object ProductCapacity
        {
            get { return productCapacity; }
            set { productCapacity = value; }
        }

        public object ProductIsPacked
        {
            get { return productIsPacked; }
            set { productIsPacked = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public decimal QuantityRemain
        {
            get { return quantityRemain; }
            set { quantityRemain = value; }
        }
    }
}
