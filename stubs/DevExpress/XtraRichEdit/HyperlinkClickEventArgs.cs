// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class HyperlinkClickEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public global::DevExpress.XtraRichEdit.API.Native.Hyperlink Hyperlink { get; set; }
    }
}
