namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the CashMemoCheque receipt template.
    /// </summary>
    public interface ICashMemoCheque : ITemplateRootModel
    {
    }
}
