namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a session orders.</summary>
    public class ExternalOrderDocumentPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
