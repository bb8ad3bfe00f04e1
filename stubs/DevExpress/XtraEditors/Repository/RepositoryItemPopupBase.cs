// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
    {
        public DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; }
    }
}
