// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class PopupLookUpEditFormViewInfo
    {
        public PopupLookUpEditFormViewInfo() { }
        public PopupLookUpEditFormViewInfo(global::DevExpress.XtraEditors.Popup.PopupLookUpEditForm form) { }
    }
}
