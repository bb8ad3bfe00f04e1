// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : DevExpress.XtraEditors.LookUpEditBase
    {
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
    }
}
