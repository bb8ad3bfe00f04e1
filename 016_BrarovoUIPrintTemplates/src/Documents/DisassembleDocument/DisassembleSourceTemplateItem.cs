/*
 * An immutable row of the disassemble report: product text, code and unit plus an amount, a
 * per-unit cost and a whole cost, each returned exactly as given.
 */
namespace Brarovo.UI.PrintTemplates.Documents.DisassembleDocument
{
    public class DisassembleSourceTemplateItem
    {
        private readonly string product;
        private readonly string productCode;
        private readonly string measureUnit;
        private readonly decimal amountInMeasureUnit;
        private readonly decimal costForOne;
        private readonly decimal costWhole;

        /// <summary>
        /// costWhole is stored as passed and is not recomputed from amountInMeasureUnit times
        /// costForOne. For amount 2 and per-unit cost 5, the caller must pass 10 if the printed
        /// figures are to agree.
        /// </summary>
        public DisassembleSourceTemplateItem(string product, string productCode, string measureUnit, decimal amountInMeasureUnit, decimal costForOne, decimal costWhole)
        {
            this.product = product;
            this.productCode = productCode;
            this.measureUnit = measureUnit;
            this.amountInMeasureUnit = amountInMeasureUnit;
            this.costForOne = costForOne;
            this.costWhole = costWhole;
        }

        public string Product => product;

        public string ProductCode => productCode;

        public string MeasureUnit => measureUnit;

        public decimal AmountInMeasureUnit => amountInMeasureUnit;

        public decimal CostForOne => costForOne;

        public decimal CostWhole => costWhole;
    }
}
