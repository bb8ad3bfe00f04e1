/*
 * Immutable line of the outgoing invoice print form, with two ways to fill it. The general
 * constructor stores sale and cost values plus an external nomenclature code. The editor
 * constructor reuses it with cost values zeroed, then adds container, unit code, package and VAT
 * data. Whichever constructor is not used leaves its own properties at their defaults.
 */
namespace Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice
{
    public class OutgoingInvoiceTemplateItem
    {
        private readonly int number;
        private readonly string productNum;
        private readonly string productName;
        private readonly string measureUnitName;
        private readonly decimal amount;
        private readonly decimal salePrice;
        private readonly decimal saleSum;
        private readonly decimal costPrice;
        private readonly decimal costSum;
        private readonly string comment;

        /// <summary>
        /// Values are stored as passed with no checks; saleSum and costSum are not computed from
        /// amount and the prices.
        /// </summary>
        public OutgoingInvoiceTemplateItem(int number, string productNum, string productName, string productOuterEconomicActivityNomenclatureCode, string measureUnitName, decimal amount, decimal salePrice,
            decimal saleSum, decimal costPrice, decimal costSum, string comment)
        {
            this.number = number;
            this.productNum = productNum;
            this.productName = productName;
            // This is a get-only auto property, so it can be assigned only in a constructor.
            ProductOuterEconomicActivityNomenclatureCode = productOuterEconomicActivityNomenclatureCode;
            this.measureUnitName = measureUnitName;
            this.amount = amount;
            this.salePrice = salePrice;
            this.saleSum = saleSum;
            this.costPrice = costPrice;
            this.costSum = costSum;
            this.comment = comment;
        }

        public int Number
        {
            get { return number; }
        }

        public string ProductNum
        {
            get { return productNum; }
        }

        public string ProductName
        {
            get { return productName; }
        }

        /// <summary>
        /// Код номенклатуры для внешн. систем (ЕГАИС)
        /// </summary>
        public string ProductOuterEconomicActivityNomenclatureCode { get; }

        public string MeasureUnitName
        {
            get { return measureUnitName; }
        }

        public decimal Amount
        {
            get { return amount; }
        }

        public decimal SalePrice
        {
            get { return salePrice; }
        }

        public decimal SaleSum
        {
            get { return saleSum; }
        }

        public decimal CostPrice
        {
            get { return costPrice; }
        }

        public decimal CostSum
        {
            get { return costSum; }
        }

        public string Comment
        {
            get { return comment; }
        }

        /// <summary>
        /// A line of the invoice editor's own print form: container, unit code, package count and
        /// VAT as the editor shows them; the sale price is the container's price with VAT and the
        /// sum the line's sum.
        /// </summary>
        public OutgoingInvoiceTemplateItem(int number, string productName, string productNum, string containerName, string measureUnitName,
            string measureUnitCode, int amount, decimal packageAmount, decimal saleSum, Brarovo.Data.MeasureUnit measureUnit, decimal vatPercent,
            decimal vatSum, decimal sumWithoutVat, decimal salePrice)
            : this(number, productNum, productName, null, measureUnitName, amount, salePrice, saleSum, 0m, 0m, null)
        {
            // The parameter order here is productName then productNum, the reverse of the general
            // constructor, and the chained call swaps them back. Positional callers must follow
            // each signature's own order. amount arrives as int and widens to decimal, the outer
            // code and comment become null, and CostPrice and CostSum are 0.
            ContainerName = containerName;
            MeasureUnitCode = measureUnitCode;
            PackageAmount = packageAmount;
            MeasureUnit = measureUnit;
            VatPercent = vatPercent;
            VatSum = vatSum;
            SumWithoutVat = sumWithoutVat;
        }

        /// <summary>
        /// ContainerName, MeasureUnitCode, PackageAmount, MeasureUnit and the VAT values are set
        /// only by the editor constructor; items built with the general one read null or 0 here.
        /// </summary>
        public string ContainerName { get; private set; }

        public string MeasureUnitCode { get; private set; }

        public decimal PackageAmount { get; private set; }

        public Brarovo.Data.MeasureUnit MeasureUnit { get; private set; }

        public decimal VatPercent { get; private set; }

        public decimal VatSum { get; private set; }

        public decimal SumWithoutVat { get; private set; }
    }
}
