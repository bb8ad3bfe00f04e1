namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a transformation document.</summary>
    public class ExternalTransformationDocumentPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
