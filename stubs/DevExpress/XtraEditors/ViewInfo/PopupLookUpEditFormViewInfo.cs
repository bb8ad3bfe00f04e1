// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class PopupLookUpEditFormViewInfo
    {
        public PopupLookUpEditFormViewInfo() { }
        /// <summary>Whether the hot item is drawn highlighted; the stand-in draws no hot item.</summary>
        protected virtual bool IsHighlightedItemStyleEnabled() { return false; }
        public PopupLookUpEditFormViewInfo(global::DevExpress.XtraEditors.Popup.PopupLookUpEditForm form) { }
    }
}
