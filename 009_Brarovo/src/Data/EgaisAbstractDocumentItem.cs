using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisAbstractDocumentItem")]
    public class EgaisAbstractDocumentItem
    {
        private object productInfo;

        private Product product;

        private object producer;

        private object packed;

        private object nullableProductInfo;

        private bool isProductABeer;

        private bool isProducerNotAssignedForProduct;

        private bool isProducerInfoNotFullOrEmppty;

        private bool isNativeProducerNotExist;

        private bool isNativeImporterNotExist;

        private bool isImporterNotAssignedForProduct;

        private bool isImporterInfoNotFullOrEmpty;

        private bool isCorrect;

        private string egaisAlcCode;

        private decimal capacity;

        private decimal amount;

        private AlcoholClass alcoholClass;

        public EgaisAbstractDocumentItem()
        {
        }

        public AlcoholClass AlcoholClass
        {
            get { return alcoholClass; }
            set { alcoholClass = value; }
        }

        public decimal Amount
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

        public object NullableProductInfo
        {
            get { return nullableProductInfo; }
            set { nullableProductInfo = value; }
        }

        public object Packed
        {
            get { return packed; }
            set { packed = value; }
        }

        public object Producer
        {
            get { return producer; }
            set { producer = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public object ProductInfo
        {
            get { return productInfo; }
            set { productInfo = value; }
        }
    }
}
