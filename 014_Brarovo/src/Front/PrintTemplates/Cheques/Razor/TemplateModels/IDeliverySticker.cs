namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the DeliverySticker receipt template.
    /// </summary>
    public interface IDeliverySticker : ITemplateRootModel
    {
    }
}
