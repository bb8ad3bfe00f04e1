// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlViews
    {
        private global::DevExpress.XtraRichEdit.RichEditControlViewsSimpleView simpleViewValue;
        public global::DevExpress.XtraRichEdit.RichEditControlViewsSimpleView SimpleView { get => simpleViewValue ?? (simpleViewValue = new global::DevExpress.XtraRichEdit.RichEditControlViewsSimpleView()); set => simpleViewValue = value; }
    }
}
