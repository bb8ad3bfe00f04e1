namespace Brarovo.UI.PrintTemplates.Documents.M11
{
    /// <summary>
    /// A row of the M-11 requisition-invoice (issue of goods from a store).
    /// </summary>
    public class M11TemplateItem
    {
        private readonly string product;
        private readonly string productNum;
        private readonly string container;
        private readonly decimal amount;
        private readonly decimal price;
        private readonly decimal sum;
        private readonly int number;

        public M11TemplateItem(string product, string productNum, string container, decimal amount, decimal price, decimal sum, int number)
        {
            this.product = product;
            this.productNum = productNum;
            this.container = container;
            this.amount = amount;
            this.price = price;
            this.sum = sum;
            this.number = number;
        }

        public string Product
        {
            get { return product; }
        }

        public string ProductNum
        {
            get { return productNum; }
        }

        public string Container
        {
            get { return container; }
        }

        public decimal Amount
        {
            get { return amount; }
        }

        public decimal Price
        {
            get { return price; }
        }

        public decimal Sum
        {
            get { return sum; }
        }

        public int Number
        {
            get { return number; }
        }
    }
}
