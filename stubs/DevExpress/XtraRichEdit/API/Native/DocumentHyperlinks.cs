// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentHyperlinks
    {
        public global::DevExpress.XtraRichEdit.API.Native.Hyperlink Create(global::DevExpress.XtraRichEdit.API.Native.DocumentRange range) { return default; }
    }
}
