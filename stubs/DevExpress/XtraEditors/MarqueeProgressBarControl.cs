// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class MarqueeProgressBarControl : DevExpress.XtraEditors.ProgressBarControl
    {
        public global::DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
    }
}
