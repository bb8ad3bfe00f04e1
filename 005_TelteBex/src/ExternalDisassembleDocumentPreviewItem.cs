namespace TelteBex
{
    /// <summary>A row of the 1C export preview of a disassembly document.</summary>
    public class ExternalDisassembleDocumentPreviewItem : ExternalDocumentPreviewItem
    {
    }
}
