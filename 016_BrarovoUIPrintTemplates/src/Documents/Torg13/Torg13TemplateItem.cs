namespace Brarovo.UI.PrintTemplates.Documents.Torg13
{
    /// <summary>
    /// A row of the TORG-13 waybill of an internal transfer.
    /// </summary>
    public class Torg13TemplateItem
    {
        private readonly string product;
        private readonly string productCode;
        private readonly string packageKind;
        private readonly string unit;
        private readonly string unitOkeiCode;
        private readonly decimal amountInPlace;
        private readonly decimal placesCount;
        private readonly decimal grossWeight;
        private readonly decimal netWeight;
        private readonly decimal price;
        private readonly decimal sum;

        public Torg13TemplateItem(string product, string productCode, string packageKind, string unit, string unitOkeiCode, decimal amountInPlace, decimal placesCount, decimal grossWeight, decimal netWeight, decimal price, decimal sum)
        {
            this.product = product;
            this.productCode = productCode;
            this.packageKind = packageKind;
            this.unit = unit;
            this.unitOkeiCode = unitOkeiCode;
            this.amountInPlace = amountInPlace;
            this.placesCount = placesCount;
            this.grossWeight = grossWeight;
            this.netWeight = netWeight;
            this.price = price;
            this.sum = sum;
        }

        public string Product
        {
            get { return product; }
        }

        public string ProductCode
        {
            get { return productCode; }
        }

        public string PackageKind
        {
            get { return packageKind; }
        }

        public string Unit
        {
            get { return unit; }
        }

        public string UnitOkeiCode
        {
            get { return unitOkeiCode; }
        }

        public decimal AmountInPlace
        {
            get { return amountInPlace; }
        }

        public decimal PlacesCount
        {
            get { return placesCount; }
        }

        public decimal GrossWeight
        {
            get { return grossWeight; }
        }

        public decimal NetWeight
        {
            get { return netWeight; }
        }

        public decimal Price
        {
            get { return price; }
        }

        public decimal Sum
        {
            get { return sum; }
        }
    }
}
