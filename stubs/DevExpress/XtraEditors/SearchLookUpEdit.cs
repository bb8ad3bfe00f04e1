// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SearchLookUpEdit : DevExpress.XtraEditors.GridLookUpEdit
    {
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit)((DevExpress.XtraEditors.BaseEdit)this).Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
    }
}
