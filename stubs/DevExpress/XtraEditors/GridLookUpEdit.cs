// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : DevExpress.XtraEditors.LookUpEditBase
    {
        public global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
    }
}
