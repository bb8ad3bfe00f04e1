// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentTables
    {
        public object Create(global::DevExpress.XtraRichEdit.API.Native.DocumentPosition startPosition, int @int, int count) { return default; }
    }
}
