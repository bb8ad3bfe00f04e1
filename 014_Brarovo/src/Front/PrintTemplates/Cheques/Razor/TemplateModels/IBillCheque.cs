namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the BillCheque receipt template.
    /// </summary>
    public interface IBillCheque : ITemplateRootModel
    {
    }
}
