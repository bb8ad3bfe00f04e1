namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the VatInvoice receipt template.
    /// </summary>
    public interface IVatInvoice : ITemplateRootModel
    {
    }
}
