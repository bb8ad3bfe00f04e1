namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a production document.</summary>
    public class ExternalProductionDocumentPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
