namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the PayInOut receipt template.
    /// </summary>
    public interface IPayInOut : ITemplateRootModel
    {
    }
}
