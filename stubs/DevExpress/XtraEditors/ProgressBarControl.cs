// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : DevExpress.XtraEditors.BaseEdit
    {
        public int Position { get; set; }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemProgressBar Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemProgressBar)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
    }
}
