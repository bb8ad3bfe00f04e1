namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a profit taking.</summary>
    public class ExternalProfitTakingPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
