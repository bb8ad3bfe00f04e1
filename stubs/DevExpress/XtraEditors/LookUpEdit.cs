// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class LookUpEdit : DevExpress.XtraEditors.LookUpEditBase
    {
        public int FindItem(string text, bool @bool, int startIndex) { return default; }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        protected virtual void ScrollEditValue(int delta) { }
        protected virtual void OnPopupShown() { }
        public virtual void ShowPopup() { }
        protected virtual void OnClickButton(global::DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs e) { }
        protected virtual void OnPopupClosed(global::DevExpress.XtraEditors.PopupCloseMode closeMode) { }
        protected virtual bool NeedUpdateDisplayText(global::DevExpress.XtraEditors.PopupCloseMode closeMode) { return default; }
    }
}
