namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a returned invoice.</summary>
    public class ExternalReturnedInvoicePreviewItem : ExternalDocumentPreviewItem
    {
    }
}
