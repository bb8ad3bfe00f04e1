namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the CashRegisterCorrectionChequeAddition receipt template.
    /// </summary>
    public interface ICashRegisterCorrectionChequeAddition : ITemplateRootModel
    {
    }
}
