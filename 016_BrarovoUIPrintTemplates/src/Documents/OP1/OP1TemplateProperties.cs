/*
 * Holds the values for a single-product calculation card. The constructor copies every argument
 * into a readonly field and the getters return them. Product names come from a ProductSizeKey, and
 * the date and markup percentage are turned into strings. The other amounts stay decimals for the
 * report to format, and nothing is checked or changed after construction.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Documents.OP1
{
    public class OP1TemplateProperties: PrintTemplateCurrencySettings
    {
        private readonly string companyName;
        private readonly string orgDevelopment;
        /// <summary>
        /// Source of the three product name properties; only its Product, its ProductSize and its
        /// ToString are read.
        /// </summary>
        private readonly Brarovo.Data.ProductSizeKey productSizeKey;
        private readonly string documentNumber;
        private readonly DateTime? documentDate;
        private readonly decimal fullPrice;
        private readonly decimal fullPrice100;
        private readonly decimal addPricePercent;
        private readonly decimal addPriceSum;
        private readonly decimal salePrice;
        private readonly decimal productOut;
        private readonly string leader;
        private readonly string worksManager;
        private readonly string accountant;

        public OP1TemplateProperties(string companyName, string orgDevelopment,
                                     Brarovo.Data.ProductSizeKey productSizeKey,
                                     string documentNumber, DateTime? documentDate,
                                     decimal fullPrice, decimal fullPrice100,
                                     decimal addPricePercent, decimal addPriceSum, decimal salePrice, decimal productOut,
                                     string leader, string worksManager, string accountant)
        {
            this.companyName = companyName;
            this.orgDevelopment = orgDevelopment;
            this.productSizeKey = productSizeKey;
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            this.fullPrice = fullPrice;
            this.fullPrice100 = fullPrice100;
            this.addPricePercent = addPricePercent;
            this.addPriceSum = addPriceSum;
            this.salePrice = salePrice;
            this.productOut = productOut;
            this.leader = leader;
            this.worksManager = worksManager;
            this.accountant = accountant;
        }

        public string CompanyName
        {
            get { return companyName; }
        }

        public string OrgDevelopment
        {
            get { return orgDevelopment; }
        }

        /// <summary>
        /// Reads Product without a null check, so the key must carry a product before this is read.
        /// </summary>
        public string ProductName
        {
            get { return productSizeKey.Product.NameLocal; }
        }

        /// <summary>
        /// A key without a size yields an empty string rather than null.
        /// </summary>
        public string ProductSizeName
        {
            get
            {
                if (productSizeKey.ProductSize != null)
                    return productSizeKey.ProductSize.NameLocal;

                return string.Empty;
            }
        }

        /// <summary>
        /// The text comes from the key's own ToString, not from joining ProductName and
        /// ProductSizeName here.
        /// </summary>
        public string ProductNameWithSize
        {
            get { return productSizeKey.ToString(); }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
        }

        public string DocumentDate
        {
            // Null gives an empty string; otherwise the current culture's short date pattern is
            // used.
            get { return documentDate == null ? string.Empty : documentDate.Value.ToShortDateString(); }
        }

        public decimal FullPrice
        {
            get { return fullPrice;}
        }

        public decimal FullPrice100
        {
            get { return fullPrice100; }
        }

        /// <summary>
        /// This is the only amount returned as text. "n2" gives two decimals plus the current
        /// culture's group separators, so 1234.5 prints as 1,234.50 under en-US.
        /// </summary>
        public string AddPricePercent
        {
            // считаем, что будет достаточно 2-мя знаками после запятой
            get { return string.Format("{0:n2}", addPricePercent); }
        }

        public decimal AddPriceSum
        {
            get { return addPriceSum; }
        }

        public decimal SalePrice
        {
            get { return salePrice; }
        }

        /// <summary>
        /// Returned unformatted, unlike the ProductOut columns of the extended card, which are
        /// rounded to whole numbers.
        /// </summary>
        public decimal ProductOut
        {
            get { return productOut; }
        }

        public string Leader
        {
            get { return leader; }
        }

        public string WorksManager
        {
            get { return worksManager; }
        }

        public string Accountant
        {
            get { return accountant; }
        }
    }
}
