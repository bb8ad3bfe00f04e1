// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptionsHorizontalRuler
    {
        public global::DevExpress.XtraRichEdit.RichEditRulerVisibility Visibility { get; set; }
    }
}
