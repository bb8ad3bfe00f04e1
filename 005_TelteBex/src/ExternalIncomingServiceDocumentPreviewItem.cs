namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a incoming service.</summary>
    public class ExternalIncomingServiceDocumentPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
