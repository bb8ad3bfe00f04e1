namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a internal transfer.</summary>
    public class ExternalInternalTransferPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
