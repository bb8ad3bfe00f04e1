namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the DeliveryBillCheque receipt template.
    /// </summary>
    public interface IDeliveryBillCheque : ITemplateRootModel
    {
    }
}
