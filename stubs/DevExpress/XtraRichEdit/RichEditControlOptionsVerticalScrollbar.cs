// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptionsVerticalScrollbar
    {
        public global::DevExpress.XtraRichEdit.RichEditScrollbarVisibility Visibility { get; set; }
    }
}
