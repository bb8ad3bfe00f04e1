namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the PastOrderCashMemoCheque receipt template.
    /// </summary>
    public interface IPastOrderCashMemoCheque : ITemplateRootModel
    {
    }
}
