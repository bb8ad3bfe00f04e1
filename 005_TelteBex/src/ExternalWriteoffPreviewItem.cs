namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a write-off.</summary>
    public class ExternalWriteoffPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
