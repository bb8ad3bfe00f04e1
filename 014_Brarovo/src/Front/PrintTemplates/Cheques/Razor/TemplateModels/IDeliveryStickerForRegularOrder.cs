namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the DeliveryStickerForRegularOrder receipt template.
    /// </summary>
    public interface IDeliveryStickerForRegularOrder : ITemplateRootModel
    {
    }
}
