// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptionsVerticalRuler
    {
        public global::DevExpress.XtraRichEdit.RichEditRulerVisibility Visibility { get; set; }
    }
}
