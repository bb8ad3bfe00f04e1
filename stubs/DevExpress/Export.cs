// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress
{
    public class Export
    {
        public static global::DevExpress.ExportClipboardMode ClipboardMode { get; set; } = new global::DevExpress.ExportClipboardMode();
    }
}
