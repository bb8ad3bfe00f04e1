/*
 * Result row of the disassemble report. It adds nothing to DisassembleSourceTemplateItem, but
 * gives the result list its own element type and its own binding-source schema.
 */
namespace Brarovo.UI.PrintTemplates.Documents.DisassembleDocument
{
    public class DisassembleResultTemplateItem : DisassembleSourceTemplateItem
    {
        public DisassembleResultTemplateItem(string product, string productCode, string measureUnit, decimal amountInMeasureUnit, decimal costForOne, decimal costWhole)
            : base(product, productCode, measureUnit, amountInMeasureUnit, costForOne, costWhole)
        {
        }
    }
}
