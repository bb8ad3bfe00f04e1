namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a outgoing service.</summary>
    public class ExternalOutgoingServiceDocumentPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
