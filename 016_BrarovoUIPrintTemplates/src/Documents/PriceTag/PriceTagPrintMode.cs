/*
 * Lists three price tag sizes: Small, Medium and Large.
 */
namespace Brarovo.UI.PrintTemplates.Documents.PriceTag
{
    public enum PriceTagPrintMode
    {
        Small,
        Medium,
        Large
    }
}
