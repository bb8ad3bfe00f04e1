// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase
    {
        public global::DevExpress.Utils.KeyShortcut CloseUpKey { get; set; }
    }
}
