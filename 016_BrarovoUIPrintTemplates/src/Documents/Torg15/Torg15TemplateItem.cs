namespace Brarovo.UI.PrintTemplates.Documents.Torg15
{
    /// <summary>
    /// A row of the TORG-15 act of damaged goods (columns 10 to 14 are filled by the callers with zeros).
    /// </summary>
    public class Torg15TemplateItem
    {
        private readonly string product;
        private readonly string productCode;
        private readonly string unit;
        private readonly string unitOkeiCode;
        private readonly string productNum;
        private readonly string packageKind;
        private readonly decimal amount;
        private readonly decimal price;
        private readonly decimal sum;
        private readonly decimal column10;
        private readonly decimal column11;
        private readonly decimal column12;
        private readonly decimal column13;
        private readonly decimal column14;
        private readonly string note;

        public Torg15TemplateItem(string product, string productCode, string unit, string unitOkeiCode, string productNum, string packageKind, decimal amount, decimal price, decimal sum, decimal column10, decimal column11, decimal column12, decimal column13, decimal column14, string note)
        {
            this.product = product;
            this.productCode = productCode;
            this.unit = unit;
            this.unitOkeiCode = unitOkeiCode;
            this.productNum = productNum;
            this.packageKind = packageKind;
            this.amount = amount;
            this.price = price;
            this.sum = sum;
            this.column10 = column10;
            this.column11 = column11;
            this.column12 = column12;
            this.column13 = column13;
            this.column14 = column14;
            this.note = note;
        }

        public string Product
        {
            get { return product; }
        }

        public string ProductCode
        {
            get { return productCode; }
        }

        public string Unit
        {
            get { return unit; }
        }

        public string UnitOkeiCode
        {
            get { return unitOkeiCode; }
        }

        public string ProductNum
        {
            get { return productNum; }
        }

        public string PackageKind
        {
            get { return packageKind; }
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

        public decimal Column10
        {
            get { return column10; }
        }

        public decimal Column11
        {
            get { return column11; }
        }

        public decimal Column12
        {
            get { return column12; }
        }

        public decimal Column13
        {
            get { return column13; }
        }

        public decimal Column14
        {
            get { return column14; }
        }

        public string Note
        {
            get { return note; }
        }
    }
}
