namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the CookingCompleteSticker receipt template.
    /// </summary>
    public interface ICookingCompleteSticker : ITemplateRootModel
    {
    }
}
