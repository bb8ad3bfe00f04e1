namespace Brarovo.UI.PrintTemplates.Documents.PriceTag
{
    /// <summary>
    /// Base of the price tag templates (small, medium, large).
    /// </summary>
    public abstract class PriceTagBasePrintTemplateContainer : PrintTemplateContainer
    {
        protected PriceTagBasePrintTemplateContainer()
        {
        }
    }
}
