namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a inventory.</summary>
    public class ExternalInventoryPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
