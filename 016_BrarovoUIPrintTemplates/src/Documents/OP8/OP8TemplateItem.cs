namespace Brarovo.UI.PrintTemplates.Documents.OP8
{
    /// <summary>
    /// A row of the OP-8 act of written-off goods (columns 5 to 8 are filled by the callers with zeros).
    /// </summary>
    public class OP8TemplateItem
    {
        private readonly int number;
        private readonly string product;
        private readonly string productNum;
        private readonly decimal price;
        private readonly decimal column5;
        private readonly decimal column6;
        private readonly decimal column7;
        private readonly decimal column8;
        private readonly decimal amount;
        private readonly decimal sum;
        private readonly string reason;
        private readonly string note;

        public OP8TemplateItem(int number, string product, string productNum, decimal price, decimal column5, decimal column6, decimal column7, decimal column8, decimal amount, decimal sum, string reason, string note)
        {
            this.number = number;
            this.product = product;
            this.productNum = productNum;
            this.price = price;
            this.column5 = column5;
            this.column6 = column6;
            this.column7 = column7;
            this.column8 = column8;
            this.amount = amount;
            this.sum = sum;
            this.reason = reason;
            this.note = note;
        }

        public int Number
        {
            get { return number; }
        }

        public string Product
        {
            get { return product; }
        }

        public string ProductNum
        {
            get { return productNum; }
        }

        public decimal Price
        {
            get { return price; }
        }

        public decimal Column5
        {
            get { return column5; }
        }

        public decimal Column6
        {
            get { return column6; }
        }

        public decimal Column7
        {
            get { return column7; }
        }

        public decimal Column8
        {
            get { return column8; }
        }

        public decimal Amount
        {
            get { return amount; }
        }

        public decimal Sum
        {
            get { return sum; }
        }

        public string Reason
        {
            get { return reason; }
        }

        public string Note
        {
            get { return note; }
        }
    }
}
