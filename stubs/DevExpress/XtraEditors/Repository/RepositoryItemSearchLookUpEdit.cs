// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchLookUpEdit : DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit
    {
    }
}
