using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Documents.CostPriceCard
{
    /// <summary>
    /// Header and totals of the cost price card of one dish (and size).
    /// </summary>
    public class CostPriceCardTemplateProperties
    {
        private readonly ProductSizeKey productSizeKey;

        public CostPriceCardTemplateProperties(ProductSizeKey productSizeKey, decimal assembledAmount, string vatPercent,
                                               decimal salePrice, decimal salePriceWithoutVat, string department,
                                               string companyName, decimal markupPercent, string leader, string accountant,
                                               string technologist, decimal markupSum, decimal totalCostPrice)
        {
            this.productSizeKey = productSizeKey;
            AssembledAmount = assembledAmount;
            VatPercent = vatPercent;
            SalePrice = salePrice;
            SalePriceWithoutVat = salePriceWithoutVat;
            Department = department;
            CompanyName = companyName;
            MarkupPercent = markupPercent;
            Leader = leader;
            Accountant = accountant;
            Technologist = technologist;
            MarkupSum = markupSum;
            TotalCostPrice = totalCostPrice;
        }

        public string ProductName => productSizeKey.Product.NameLocal;

        /// <summary>
        /// Empty when the key has no size.
        /// </summary>
        public string ProductSizeName => productSizeKey.ProductSize != null ? productSizeKey.ProductSize.NameLocal : string.Empty;

        public string ProductNameWithSize => productSizeKey.ToString();

        public decimal AssembledAmount { get; }

        public string VatPercent { get; }

        public decimal SalePrice { get; }

        public decimal SalePriceWithoutVat { get; }

        public string Department { get; }

        public string CompanyName { get; }

        /// <summary>
        /// Sale price over total cost price, in percent above 100.
        /// </summary>
        public decimal MarkupPercent { get; }

        public string Leader { get; }

        public string Accountant { get; }

        public string Technologist { get; }

        /// <summary>
        /// Sale price less total cost price.
        /// </summary>
        public decimal MarkupSum { get; }

        public decimal TotalCostPrice { get; }
    }
}
