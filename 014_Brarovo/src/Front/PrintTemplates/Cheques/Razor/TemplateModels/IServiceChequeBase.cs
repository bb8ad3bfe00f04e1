namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the ServiceChequeBase receipt template.
    /// </summary>
    public interface IServiceChequeBase : ITemplateRootModel
    {
    }
}
