// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TrackBarControl : DevExpress.XtraEditors.BaseEdit
    {
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemTrackBar Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemTrackBar)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
        public int Value { get; set; }
    }
}
