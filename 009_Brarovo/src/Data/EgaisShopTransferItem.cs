using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of a transfer between the registers.</summary>
    [DataClass("EgaisShopTransferItem")]
    public class EgaisShopTransferItem : EgaisAbstractDocumentItem
    {
        private string bRegId;

        public EgaisShopTransferItem()
        {
        }

        public EgaisShopTransferItem(EgaisAbstractInvoiceItem item, bool? packed)
        {
            Id = Guid.NewGuid();
            Num = item.Num;
            Product = item.Product;
            ProductInfo = item.ProductInfo;
            EgaisAlcCode = item.EgaisAlcCode;
            AlcoholClass = item.AlcoholClass;
            Amount = item.ApropriateAmountByStatus;
            Packed = packed;
            bRegId = item.BRegId;
        }

        public EgaisShopTransferItem(EgaisBalanceDocumentItem item)
        {
            CopyFrom(item);
            bRegId = item.BRegId;
        }

        public string BRegId
        {
            get { return bRegId; }
            set { bRegId = value; }
        }
    }
}
