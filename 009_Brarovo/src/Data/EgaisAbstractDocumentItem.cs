using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of an internal EGAIS document: an EGAIS product and its amount.</summary>
    [DataClass("EgaisAbstractDocumentItem")]
    public class EgaisAbstractDocumentItem : AbstractExternalDocumentItem
    {
        private AlcoholClass alcoholClass;

        private decimal? amount;

        private decimal capacity;

        private string egaisAlcCode;

        private bool isCorrect = true;

        private bool isImporterInfoNotFullOrEmpty;

        private bool isImporterNotAssignedForProduct;

        private bool isNativeImporterNotExist;

        private bool isNativeProducerNotExist;

        private bool isProducerInfoNotFullOrEmppty;

        private bool isProducerNotAssignedForProduct;

        private bool isProductABeer;

        private bool? packed;

        private EgaisOrganizationInfo producer;

        private EgaisOrganizationInfo importer;

        private Product product;

        private EgaisProductInfo productInfo;

        private int num;

        public EgaisAbstractDocumentItem()
        {
        }

        public AlcoholClass AlcoholClass
        {
            get { return alcoholClass; }
            set { alcoholClass = value; }
        }

        public decimal? Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public decimal Capacity
        {
            get { return capacity; }
            set { capacity = value; }
        }

        public string EgaisAlcCode
        {
            get { return egaisAlcCode; }
            set { egaisAlcCode = value; }
        }

        public bool IsCorrect
        {
            get { return isCorrect; }
            set { isCorrect = value; }
        }

        public bool IsImporterInfoNotFullOrEmpty
        {
            get { return isImporterInfoNotFullOrEmpty; }
            set { isImporterInfoNotFullOrEmpty = value; }
        }

        public bool IsImporterNotAssignedForProduct
        {
            get { return isImporterNotAssignedForProduct; }
            set { isImporterNotAssignedForProduct = value; }
        }

        public bool IsNativeImporterNotExist
        {
            get { return isNativeImporterNotExist; }
            set { isNativeImporterNotExist = value; }
        }

        public bool IsNativeProducerNotExist
        {
            get { return isNativeProducerNotExist; }
            set { isNativeProducerNotExist = value; }
        }

        public bool IsProducerInfoNotFullOrEmppty
        {
            get { return isProducerInfoNotFullOrEmppty; }
            set { isProducerInfoNotFullOrEmppty = value; }
        }

        public bool IsProducerNotAssignedForProduct
        {
            get { return isProducerNotAssignedForProduct; }
            set { isProducerNotAssignedForProduct = value; }
        }

        public bool IsProductABeer
        {
            get { return isProductABeer; }
            set { isProductABeer = value; }
        }

        public bool? Packed
        {
            get { return packed; }
            set { packed = value; }
        }

        public EgaisOrganizationInfo Producer
        {
            get { return producer; }
            set { producer = value; }
        }

        public EgaisOrganizationInfo Importer
        {
            get { return importer; }
            set { importer = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public EgaisProductInfo ProductInfo
        {
            get { return productInfo; }
            set { productInfo = value; }
        }

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        /// <summary>The product info, or an empty one when the row has none yet.</summary>
        public EgaisProductInfo NullableProductInfo
        {
            get { return productInfo ?? new EgaisProductInfo(); }
            set { productInfo = value; }
        }

        public EgaisOrganizationInfo GetImporterSafe()
        {
            return importer ?? new EgaisOrganizationInfo();
        }

        protected void CopyFrom(EgaisAbstractDocumentItem item)
        {
            Id = Guid.NewGuid();
            num = item.Num;
            product = item.Product;
            productInfo = item.ProductInfo;
            egaisAlcCode = item.EgaisAlcCode;
            alcoholClass = item.AlcoholClass;
            amount = item.Amount;
            capacity = item.Capacity;
            packed = item.Packed;
            producer = item.Producer;
            importer = item.Importer;
        }
    }
}
