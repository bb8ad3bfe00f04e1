// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class BlobBaseEdit
    {
        protected virtual void ClosePopup(global::DevExpress.XtraEditors.PopupCloseMode closeMode) { }
        protected virtual global::DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm() { return default; }
    }
}
