// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarEditItem : DevExpress.XtraBars.BarItem
    {
        public event global::System.EventHandler EditValueChanged;
        public global::DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public global::System.Drawing.Color? EditValue { get; set; }
    }
}
