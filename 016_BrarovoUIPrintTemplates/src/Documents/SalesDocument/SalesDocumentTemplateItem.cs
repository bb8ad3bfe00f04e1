namespace Brarovo.UI.PrintTemplates.Documents.SalesDocument
{
    /// <summary>
    /// A row of the act of sale of finished products.
    /// </summary>
    public class SalesDocumentTemplateItem
    {
        private readonly string productNum;
        private readonly string product;
        private readonly decimal amount;
        private readonly decimal price;
        private readonly decimal priceWithVat;
        private readonly decimal vatRate;
        private readonly decimal sumWithoutVat;
        private readonly decimal vatSum;
        private readonly decimal costPrice;
        private readonly decimal costPriceSum;

        public SalesDocumentTemplateItem(string productNum, string product, decimal amount, decimal price, decimal priceWithVat, decimal vatRate, decimal sumWithoutVat, decimal vatSum, decimal costPrice, decimal costPriceSum)
        {
            this.productNum = productNum;
            this.product = product;
            this.amount = amount;
            this.price = price;
            this.priceWithVat = priceWithVat;
            this.vatRate = vatRate;
            this.sumWithoutVat = sumWithoutVat;
            this.vatSum = vatSum;
            this.costPrice = costPrice;
            this.costPriceSum = costPriceSum;
        }

        public string ProductNum
        {
            get { return productNum; }
        }

        public string Product
        {
            get { return product; }
        }

        public decimal Amount
        {
            get { return amount; }
        }

        public decimal Price
        {
            get { return price; }
        }

        public decimal PriceWithVat
        {
            get { return priceWithVat; }
        }

        public decimal VatRate
        {
            get { return vatRate; }
        }

        public decimal SumWithoutVat
        {
            get { return sumWithoutVat; }
        }

        public decimal VatSum
        {
            get { return vatSum; }
        }

        public decimal CostPrice
        {
            get { return costPrice; }
        }

        public decimal CostPriceSum
        {
            get { return costPriceSum; }
        }
    }
}
