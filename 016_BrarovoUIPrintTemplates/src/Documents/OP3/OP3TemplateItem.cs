namespace Brarovo.UI.PrintTemplates.Documents.OP3
{
    /// <summary>
    /// A row of the OP-3 requisition of a storeroom.
    /// </summary>
    public class OP3TemplateItem
    {
        private readonly int number;
        private readonly string product;
        private readonly string productNum;
        private readonly string unit;
        private readonly string unitOkeiCode;
        private readonly decimal amount;
        private readonly string note;

        public OP3TemplateItem(int number, string product, string productNum, string unit, string unitOkeiCode, decimal amount, string note)
        {
            this.number = number;
            this.product = product;
            this.productNum = productNum;
            this.unit = unit;
            this.unitOkeiCode = unitOkeiCode;
            this.amount = amount;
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

        public string Unit
        {
            get { return unit; }
        }

        public string UnitOkeiCode
        {
            get { return unitOkeiCode; }
        }

        public decimal Amount
        {
            get { return amount; }
        }

        public string Note
        {
            get { return note; }
        }
    }
}
