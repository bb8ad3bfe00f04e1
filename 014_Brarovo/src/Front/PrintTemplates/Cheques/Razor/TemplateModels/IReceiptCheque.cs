namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the ReceiptCheque receipt template.
    /// </summary>
    public interface IReceiptCheque : ITemplateRootModel
    {
    }
}
