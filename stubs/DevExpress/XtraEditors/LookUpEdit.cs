// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class LookUpEdit : DevExpress.XtraEditors.LookUpEditBase
    {
        public int FindItem(string text, bool @bool, int startIndex) { return default; }
        public event global::System.EventHandler EditValueChanged;
        public object Properties { get; set; }
        protected virtual void OnEditValueChanged() { }
        protected virtual void ScrollEditValue(int delta) { }
        public virtual object EditValue { get; set; }
        public virtual string EditorTypeName { get; set; }
        protected virtual void OnPopupShown() { }
        public virtual void ShowPopup() { }
    }
}
