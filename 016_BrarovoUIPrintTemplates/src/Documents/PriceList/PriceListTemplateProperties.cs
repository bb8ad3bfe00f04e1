namespace Brarovo.UI.PrintTemplates.Documents.PriceList
{
    /// <summary>
    /// Header of a price list or price tag sheet. No screen in this repository fills it yet, so it
    /// has no members.
    /// </summary>
    public class PriceListTemplateProperties
    {
    }
}
