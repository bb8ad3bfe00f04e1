namespace Brarovo.UI.PrintTemplates.Documents.PriceTag
{
    /// <summary>
    /// One price tag. No screen in this repository prints price tags yet, so it has no members.
    /// </summary>
    public class PriceTagTemplateItem
    {
    }
}
