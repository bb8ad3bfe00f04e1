namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the BraratroCardCheque receipt template.
    /// </summary>
    public interface IBraratroCardCheque : ITemplateRootModel
    {
    }
}
