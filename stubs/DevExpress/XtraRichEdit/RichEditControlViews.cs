// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlViews
    {
        public global::DevExpress.XtraRichEdit.RichEditControlViewsSimpleView SimpleView { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlViewsSimpleView();
    }
}
