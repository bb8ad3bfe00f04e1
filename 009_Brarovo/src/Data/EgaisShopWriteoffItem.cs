using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of a writeoff: a form B (BRegId) and the marks written off.</summary>
    [DataClass("EgaisShopWriteoffItem")]
    public class EgaisShopWriteoffItem : EgaisAbstractDocumentItem, IEgaisRecordWithMarks
    {
        private string bRegId;

        private string prevBRegId;

        private Product supplierProduct;

        private MeasureUnit amountUnit;

        private Guid? containerId;

        private decimal minimumRetailPrice;

        private List<EgaisMark> marks = new List<EgaisMark>();

        private bool isShopWriteofFromStore;

        private decimal? internalWriteoffLiters;

        private decimal? sumSale;

        private bool sumSaleWasManualyChanged;

        private int? volume;

        public EgaisShopWriteoffItem()
        {
        }

        public EgaisShopWriteoffItem(EgaisAbstractInvoiceItem item, bool? packed, List<EgaisMark> marks)
        {
            Id = Guid.NewGuid();
            Num = item.Num;
            Product = item.Product;
            supplierProduct = item.SupplierProduct;
            ProductInfo = item.ProductInfo;
            EgaisAlcCode = item.EgaisAlcCode;
            AlcoholClass = item.AlcoholClass;
            amountUnit = item.AmountUnit;
            containerId = item.ContainerId;
            Amount = item.ApropriateAmountByStatus;
            Packed = packed;
            bRegId = item.BRegId;
            this.marks = marks ?? new List<EgaisMark>();
        }

        public EgaisShopWriteoffItem(Guid id, int num, Product supplierProduct, MeasureUnit amountUnit, Guid? containerId, EgaisProductInfo productInfo, string bRegId)
        {
            Id = id;
            Num = num;
            this.supplierProduct = supplierProduct;
            this.amountUnit = amountUnit;
            this.containerId = containerId;
            ProductInfo = productInfo;
            EgaisAlcCode = productInfo == null ? null : productInfo.AlcCode;
            this.bRegId = bRegId;
        }

        public string BRegId
        {
            get { return bRegId; }
            set { bRegId = value; }
        }

        public string PrevBRegId
        {
            get { return prevBRegId; }
            set { prevBRegId = value; }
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

        public decimal MinimumRetailPrice
        {
            get { return minimumRetailPrice; }
            set { minimumRetailPrice = value; }
        }

        public List<EgaisMark> Marks
        {
            get { return marks; }
            set { marks = value; }
        }

        public bool IsShopWriteofFromStore
        {
            get { return isShopWriteofFromStore; }
            set { isShopWriteofFromStore = value; }
        }

        public decimal? InternalWriteoffLiters
        {
            get { return internalWriteoffLiters; }
            set { internalWriteoffLiters = value; }
        }

        public decimal? SumSale
        {
            get { return sumSale; }
            set { sumSale = value; }
        }

        public bool SumSaleWasManualyChanged
        {
            get { return sumSaleWasManualyChanged; }
            set { sumSaleWasManualyChanged = value; }
        }

        public int? Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        /// <summary>Number of marks of the row.</summary>
        public int MarkCount
        {
            get { return marks == null ? 0 : marks.Count; }
        }

        /// <summary>Sale sum at the minimum retail price: the price times the amount written off.</summary>
        public decimal? CalculateSumSale()
        {
            return minimumRetailPrice * Amount;
        }
    }
}
