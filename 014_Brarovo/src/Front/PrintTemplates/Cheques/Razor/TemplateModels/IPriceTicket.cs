namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the PriceTicket receipt template.
    /// </summary>
    public interface IPriceTicket : ITemplateRootModel
    {
    }
}
