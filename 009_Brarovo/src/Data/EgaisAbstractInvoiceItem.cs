using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of an EGAIS waybill.</summary>
    [DataClass("EgaisAbstractInvoiceItem")]
    public class EgaisAbstractInvoiceItem : AbstractExternalDocumentItem
    {
        private int num;

        private Product product;

        private Product supplierProduct;

        private EgaisProductInfo productInfo;

        private MeasureUnit amountUnit;

        private Guid? containerId;

        private decimal? amount;

        private decimal? actualAmount;

        private decimal? incomingAmount;

        private decimal? amountInPrimaryUnit;

        private decimal? price;

        private string aRegId;

        private string bRegId;

        private string packId;

        private string party;

        private string productNum;

        private EgaisOrganizationInfo originalClient;

        private string egaisAlcCode;

        private AlcoholClass alcoholClass;

        private string alcoholClassText;

        private List<EgaisMark> marks = new List<EgaisMark>();

        private List<EgaisMarkBox> marksByBox = new List<EgaisMarkBox>();

        private List<EgaisMark> marksNotConfirmed = new List<EgaisMark>();

        private bool isProductABeer;

        private bool isProducerNotAssignedForProduct;

        private bool isNativeProducerNotExist;

        private bool isNativeImporterNotExist;

        private bool isImporterNotAssignedForProduct;

        private string identityId;

        public EgaisAbstractInvoiceItem()
        {
        }

        protected EgaisAbstractInvoiceItem(Guid id, EgaisProductInfo productInfo)
        {
            Id = id;
            this.productInfo = productInfo;
            egaisAlcCode = productInfo == null ? null : productInfo.AlcCode;
        }

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public Product SupplierProduct
        {
            get { return supplierProduct; }
            set { supplierProduct = value; }
        }

        public EgaisProductInfo ProductInfo
        {
            get { return productInfo; }
            set { productInfo = value; }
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

        public decimal? Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public decimal? ActualAmount
        {
            get { return actualAmount; }
            set { actualAmount = value; }
        }

        public decimal? IncomingAmount
        {
            get { return incomingAmount; }
            set { incomingAmount = value; }
        }

        public decimal? AmountInPrimaryUnit
        {
            get { return amountInPrimaryUnit; }
            set { amountInPrimaryUnit = value; }
        }

        public decimal? Price
        {
            get { return price; }
            set { price = value; }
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

        public string PackId
        {
            get { return packId; }
            set { packId = value; }
        }

        public string Party
        {
            get { return party; }
            set { party = value; }
        }

        public string ProductNum
        {
            get { return productNum; }
            set { productNum = value; }
        }

        public EgaisOrganizationInfo OriginalClient
        {
            get { return originalClient; }
            set { originalClient = value; }
        }

        public string EgaisAlcCode
        {
            get { return egaisAlcCode; }
            set { egaisAlcCode = value; }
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

        public bool IsProductABeer
        {
            get { return isProductABeer; }
            set { isProductABeer = value; }
        }

        public bool IsProducerNotAssignedForProduct
        {
            get { return isProducerNotAssignedForProduct; }
            set { isProducerNotAssignedForProduct = value; }
        }

        public bool IsNativeProducerNotExist
        {
            get { return isNativeProducerNotExist; }
            set { isNativeProducerNotExist = value; }
        }

        public bool IsNativeImporterNotExist
        {
            get { return isNativeImporterNotExist; }
            set { isNativeImporterNotExist = value; }
        }

        public bool IsImporterNotAssignedForProduct
        {
            get { return isImporterNotAssignedForProduct; }
            set { isImporterNotAssignedForProduct = value; }
        }

        public string IdentityId
        {
            get { return identityId; }
            set { identityId = value; }
        }

        /// <summary>Number of marks of the row, in boxes and loose.</summary>
        public int MarkCount
        {
            get
            {
                var count = marks == null ? 0 : marks.Count;
                if (marksByBox != null)
                {
                    foreach (var box in marksByBox)
                    {
                        count += box.Marks == null ? 0 : box.Marks.Count;
                    }
                }
                return count;
            }
        }

        /// <summary>The amount that counts for the row: the actual amount once known, else the amount.</summary>
        public decimal ApropriateAmountByStatus
        {
            get { return (actualAmount ?? amount).GetValueOrDefault(); }
        }
    }
}
