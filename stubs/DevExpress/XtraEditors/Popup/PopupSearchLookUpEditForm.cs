// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Popup
{
    public class PopupSearchLookUpEditForm
    {
        public object Properties { get; set; }
        public PopupSearchLookUpEditForm() { }
        public PopupSearchLookUpEditForm(global::DevExpress.XtraEditors.SearchLookUpEdit ownerEdit) { }
        protected virtual void UpdateDisplayFilter(string displayFilter) { }
    }
}
