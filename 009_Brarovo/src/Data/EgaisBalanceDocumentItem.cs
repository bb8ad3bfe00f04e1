using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A balance of one form B in the store or shop register.</summary>
    [DataClass("EgaisBalanceDocumentItem")]
    public class EgaisBalanceDocumentItem : EgaisAbstractDocumentItem
    {
        private string aRegId;

        private string bRegId;

        private Product supplierProduct;

        private MeasureUnit amountUnit;

        private Guid? containerId;

        private string alcoholClassText;

        public EgaisBalanceDocumentItem()
        {
        }

        public string ARegId
        {
            get { return aRegId; }
            set { aRegId = value; }
        }

        public string BRegId
        {
            get { return bRegId; }
            set { bRegId = value; }
        }

        public Product SupplierProduct
        {
            get { return supplierProduct; }
            set { supplierProduct = value; }
        }

        public MeasureUnit AmountUnit
        {
            get { return amountUnit; }
            set { amountUnit = value; }
        }

        public Guid? ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        public string AlcoholClassText
        {
            get { return alcoholClassText; }
            set { alcoholClassText = value; }
        }

        public decimal? DisplayCapacity
        {
            get { return ProductInfo == null ? (decimal?)Capacity : ProductInfo.Capacity; }
        }

        public string EgaisProductFullName
        {
            get { return ProductInfo == null ? null : ProductInfo.FullName; }
        }
    }
}
