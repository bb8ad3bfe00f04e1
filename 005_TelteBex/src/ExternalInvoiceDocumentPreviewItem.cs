namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a incoming invoice.</summary>
    public class ExternalInvoiceDocumentPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
