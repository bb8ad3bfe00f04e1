namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a sales document.</summary>
    public class ExternalSaleDocumentPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
