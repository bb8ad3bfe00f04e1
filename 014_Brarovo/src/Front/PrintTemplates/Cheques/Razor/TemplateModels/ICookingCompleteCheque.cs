namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the CookingCompleteCheque receipt template.
    /// </summary>
    public interface ICookingCompleteCheque : ITemplateRootModel
    {
    }
}
