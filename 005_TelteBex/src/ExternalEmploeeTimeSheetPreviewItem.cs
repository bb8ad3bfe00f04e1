namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a employees' time sheet.</summary>
    public class ExternalEmploeeTimeSheetPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
