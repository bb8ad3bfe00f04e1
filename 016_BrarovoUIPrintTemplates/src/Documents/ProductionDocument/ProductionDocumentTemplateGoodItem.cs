namespace Brarovo.UI.PrintTemplates.Documents.ProductionDocument
{
    /// <summary>
    /// A goods row of the production document: what the dishes take, with the store remainder.
    /// </summary>
    public class ProductionDocumentTemplateGoodItem
    {
        private readonly int number;
        private readonly string productNum;
        private readonly string product;
        private readonly string unit;
        private readonly decimal amount;
        private readonly decimal costForOne;
        private readonly decimal costWhole;
        private readonly decimal remainder;

        public ProductionDocumentTemplateGoodItem(int number, string productNum, string product, string unit, decimal amount, decimal costForOne, decimal costWhole, decimal remainder)
        {
            this.number = number;
            this.productNum = productNum;
            this.product = product;
            this.unit = unit;
            this.amount = amount;
            this.costForOne = costForOne;
            this.costWhole = costWhole;
            this.remainder = remainder;
        }

        public int Number
        {
            get { return number; }
        }

        public string ProductNum
        {
            get { return productNum; }
        }

        public string Product
        {
            get { return product; }
        }

        public string Unit
        {
            get { return unit; }
        }

        public decimal Amount
        {
            get { return amount; }
        }

        public decimal CostForOne
        {
            get { return costForOne; }
        }

        public decimal CostWhole
        {
            get { return costWhole; }
        }

        public decimal Remainder
        {
            get { return remainder; }
        }
    }
}
