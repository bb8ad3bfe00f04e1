namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the CashRegisterChequeAddition receipt template.
    /// </summary>
    public interface ICashRegisterChequeAddition : ITemplateRootModel
    {
    }
}
