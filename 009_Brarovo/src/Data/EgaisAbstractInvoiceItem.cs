using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisAbstractInvoiceItem")]
    public class EgaisAbstractInvoiceItem
    {
        private Product supplierProduct;

        private EgaisProductInfo productInfo;

        private Product product;

        private decimal price;

        private int num;

        private List<EgaisMark> marksNotConfirmed;

        private List<EgaisMarkBox> marksByBox;

        private List<EgaisMark> marks;

        private int markCount;

        private bool isProductABeer;

        private bool isProducerNotAssignedForProduct;

        private bool isNativeProducerNotExist;

        private bool isNativeImporterNotExist;

        private bool isImporterNotAssignedForProduct;

        private decimal incomingAmount;

        private string egaisAlcCode;

        private Guid containerId;

        private string bRegId;

        private decimal apropriateAmountByStatus;

        private object amountUnit;

        private decimal amount;

        private string alcoholClassText;

        private AlcoholClass alcoholClass;

        private decimal actualAmount;

        private string aRegId;

        public EgaisAbstractInvoiceItem()
        {
        }

        public string ARegId
        {
            get { return aRegId; }
            set { aRegId = value; }
        }

        public decimal ActualAmount
        {
            get { return actualAmount; }
            set { actualAmount = value; }
        }

        public AlcoholClass AlcoholClass
        {
            get { return alcoholClass; }
            set { alcoholClass = value; }
        }

        public string AlcoholClassText
        {
            get { return alcoholClassText; }
            set { alcoholClassText = value; }
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public object AmountUnit
        {
            get { return amountUnit; }
            set { amountUnit = value; }
        }

        public decimal ApropriateAmountByStatus
        {
            get { return apropriateAmountByStatus; }
            set { apropriateAmountByStatus = value; }
        }

        public string BRegId
        {
            get { return bRegId; }
            set { bRegId = value; }
        }

        public Guid ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        public string EgaisAlcCode
        {
            get { return egaisAlcCode; }
            set { egaisAlcCode = value; }
        }

        public decimal IncomingAmount
        {
            get { return incomingAmount; }
            set { incomingAmount = value; }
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

        public int MarkCount
        {
            get { return markCount; }
            set { markCount = value; }
        }

        public List<EgaisMark> Marks
        {
            get { return marks; }
            set { marks = value; }
        }

        public List<EgaisMarkBox> MarksByBox
        {
            get { return marksByBox; }
            set { marksByBox = value; }
        }

        public List<EgaisMark> MarksNotConfirmed
        {
            get { return marksNotConfirmed; }
            set { marksNotConfirmed = value; }
        }

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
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

        public Product SupplierProduct
        {
            get { return supplierProduct; }
            set { supplierProduct = value; }
        }
    }
}
