namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a outgoing invoice.</summary>
    public class ExternalOutgoingInvoicePreviewItem : ExternalDocumentPreviewItem
    {
    }
}
