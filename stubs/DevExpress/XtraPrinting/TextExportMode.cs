// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    /// <summary>Whether cells are exported as values or as their shown text.</summary>
    public enum TextExportMode
    {
        Value,
        Text
    }
}
