// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase
    {
        public global::DevExpress.Utils.ImageCollection Images { get; set; }
    }
}
