// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Export
{
    public enum ClipboardMode
    {
        Default,
        PlainText,
        Formatted
    }
}
