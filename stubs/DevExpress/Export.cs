// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress
{
    public class Export
    {
        private static global::DevExpress.ExportClipboardMode clipboardModeValue;
        public static global::DevExpress.ExportClipboardMode ClipboardMode { get => clipboardModeValue ?? (clipboardModeValue = new global::DevExpress.ExportClipboardMode()); set => clipboardModeValue = value; }
    }
}
