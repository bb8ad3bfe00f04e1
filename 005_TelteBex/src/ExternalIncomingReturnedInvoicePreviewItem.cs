namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a incoming returned invoice.</summary>
    public class ExternalIncomingReturnedInvoicePreviewItem : ExternalDocumentPreviewItem
    {
    }
}
