// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class MarqueeProgressBarControl : DevExpress.XtraEditors.ProgressBarControl
    {
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
    }
}
