namespace Brarovo.Front.PrintTemplates.Cheques.Razor.TemplateModels
{
    /// <summary>
    /// Model of the BanquetPreliminaryCheque receipt template.
    /// </summary>
    public interface IBanquetPreliminaryCheque : ITemplateRootModel
    {
    }
}
