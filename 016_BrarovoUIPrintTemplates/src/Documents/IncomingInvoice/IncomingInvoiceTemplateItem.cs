/*
 * An immutable line of the incoming invoice report: a row number, a product number and name, a
 * nomenclature code, a package amount and name, an amount and unit, and the NDS sum, percent, NDS
 * amount and price with NDS.
 */
namespace Brarovo.UI.PrintTemplates.Documents.IncomingInvoice
{
    public class IncomingInvoiceTemplateItem
    {
        private readonly int number;
        private readonly string productNum;
        private readonly string productName;
        private readonly decimal packageAmount;
        private readonly string packageName;
        private readonly decimal amountInMeasureUnit;
        private readonly string measureUnitName;
        private readonly decimal sumWithNDS;
        private readonly decimal nDSPercent;
        private readonly decimal nDSSumm;
        private readonly decimal priceWithNDS;

        /// <summary>
        /// The nomenclature code goes into a get-only auto-property, while every other value goes
        /// into a readonly field; both are fixed after construction. That code is the fourth
        /// argument, so the argument order differs from the field order only at that position.
        /// </summary>
        public IncomingInvoiceTemplateItem(int number, string productNum, string productName, string productOuterEconomicActivityNomenclatureCode, 
            decimal packageAmount, string packageName, decimal amountInMeasureUnit, string measureUnitName, decimal sumWithNDS, 
            decimal nDSPercent, decimal nDSSumm, decimal priceWithNDS)
        {
            this.number = number;
            this.productNum = productNum;
            this.productName = productName;
            ProductOuterEconomicActivityNomenclatureCode = productOuterEconomicActivityNomenclatureCode;
            this.packageAmount = packageAmount;
            this.packageName = packageName;
            this.amountInMeasureUnit = amountInMeasureUnit;
            this.measureUnitName = measureUnitName;
            this.sumWithNDS = sumWithNDS;
            this.nDSPercent = nDSPercent;
            this.nDSSumm = nDSSumm;
            this.priceWithNDS = priceWithNDS;
        }

        public int Number => number;

        public string ProductNum => productNum;

        public string ProductName => productName;

        /// <summary>
        /// Set only in the constructor, like the field-backed properties.
        /// </summary>
        public string ProductOuterEconomicActivityNomenclatureCode { get; }

        public decimal PackageAmount => packageAmount;

        public string PackageName => packageName;

        public decimal AmountInMeasureUnit => amountInMeasureUnit;

        public string MeasureUnitName => measureUnitName;

        /// <summary>
        /// None of the NDS values is derived. For priceWithNDS 50 and amountInMeasureUnit 2,
        /// nothing here makes sumWithNDS 100, and nDSSumm is not computed from nDSPercent.
        /// </summary>
        public decimal SumWithNDS => sumWithNDS;

        public decimal NDSPercent => nDSPercent;

        public decimal NDSSumm => nDSSumm;

        public decimal PriceWithNDS => priceWithNDS;
    }
}
