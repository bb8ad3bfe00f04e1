// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Popup
{
    public class PopupSearchLookUpEditForm
    {
        public global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit Properties => OwnerEdit?.Properties;
        public global::DevExpress.XtraEditors.SearchLookUpEdit OwnerEdit { get; }
        /// <summary>The display filter text last shown.</summary>
        public string DisplayFilterText { get; private set; }
        public PopupSearchLookUpEditForm() { }
        public PopupSearchLookUpEditForm(global::DevExpress.XtraEditors.SearchLookUpEdit ownerEdit) { OwnerEdit = ownerEdit; }
        protected virtual void UpdateDisplayFilter(string displayFilter) { DisplayFilterText = displayFilter; }
    }
}
