namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the PrepayCheque receipt template.
    /// </summary>
    public interface IPrepayCheque : ITemplateRootModel
    {
    }
}
