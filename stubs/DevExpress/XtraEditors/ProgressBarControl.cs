// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : DevExpress.XtraEditors.BaseEdit
    {
        public int Position { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemProgressBar Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
    }
}
