// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase
    {
        public object DataSource { get; set; }
        public bool ShowFooter { get; set; }
        public string DisplayMember { get; set; }
    }
}
