namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the TablesReserve receipt template.
    /// </summary>
    public interface ITablesReserve : ITemplateRootModel
    {
    }
}
