namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a cash flow.</summary>
    public class ExternalCashFlowPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
