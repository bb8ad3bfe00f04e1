// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>An editor with a popup form.</summary>
    public class BlobBaseEdit
    {
        public global::DevExpress.XtraEditors.Popup.PopupBaseForm PopupForm { get; private set; }
        public void ShowPopup()
        {
            PopupForm = CreatePopupForm();
            PopupForm?.Show();
        }
        protected virtual void ClosePopup(global::DevExpress.XtraEditors.PopupCloseMode closeMode) { PopupForm?.Close(); }
        /// <summary>Closes the popup as its buttons do.</summary>
        internal void CloseUp(global::DevExpress.XtraEditors.PopupCloseMode closeMode) { ClosePopup(closeMode); }
        protected virtual global::DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm() { return default; }
        public global::DevExpress.XtraEditors.ViewInfo.BlobBaseEditViewInfo GetViewInfo() => new global::DevExpress.XtraEditors.ViewInfo.BlobBaseEditViewInfo { ContentRect = PopupForm == null ? global::System.Drawing.Rectangle.Empty : PopupForm.ClientRectangle };
    }
}
