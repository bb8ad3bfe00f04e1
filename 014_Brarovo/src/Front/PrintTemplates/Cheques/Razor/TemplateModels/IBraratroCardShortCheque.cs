namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the BraratroCardShortCheque receipt template.
    /// </summary>
    public interface IBraratroCardShortCheque : ITemplateRootModel
    {
    }
}
