namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the CourierRouteList receipt template.
    /// </summary>
    public interface ICourierRouteList : ITemplateRootModel
    {
    }
}
