// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TrackBarControl : DevExpress.XtraEditors.BaseEdit
    {
        public global::DevExpress.XtraEditors.Repository.RepositoryItemTrackBar Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
        public int Value { get; set; }
    }
}
