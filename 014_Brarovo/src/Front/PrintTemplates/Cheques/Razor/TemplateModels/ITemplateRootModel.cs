namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// The root model handed to a receipt template: every receipt kind's model is one.
    /// </summary>
    public interface ITemplateRootModel
    {
    }
}
