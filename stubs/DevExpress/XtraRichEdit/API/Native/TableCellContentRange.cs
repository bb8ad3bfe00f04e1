// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableCellContentRange
    {
        public global::DevExpress.XtraRichEdit.API.Native.DocumentPosition End { get; set; }
        public object Start { get; set; }
    }
}
