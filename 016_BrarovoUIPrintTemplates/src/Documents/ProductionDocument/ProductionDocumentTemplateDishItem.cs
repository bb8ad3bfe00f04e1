namespace Brarovo.UI.PrintTemplates.Documents.ProductionDocument
{
    /// <summary>
    /// A dish row of the production document.
    /// </summary>
    public class ProductionDocumentTemplateDishItem
    {
        private readonly int number;
        private readonly string productNum;
        private readonly string product;
        private readonly string container;
        private readonly decimal containerAmount;
        private readonly decimal amount;
        private readonly decimal costForOne;
        private readonly decimal costWhole;

        public ProductionDocumentTemplateDishItem(int number, string productNum, string product, string container, decimal containerAmount, decimal amount, decimal costForOne, decimal costWhole)
        {
            this.number = number;
            this.productNum = productNum;
            this.product = product;
            this.container = container;
            this.containerAmount = containerAmount;
            this.amount = amount;
            this.costForOne = costForOne;
            this.costWhole = costWhole;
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

        public string Container
        {
            get { return container; }
        }

        public decimal ContainerAmount
        {
            get { return containerAmount; }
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
    }
}
