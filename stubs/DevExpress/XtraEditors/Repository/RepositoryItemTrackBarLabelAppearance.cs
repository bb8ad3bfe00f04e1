// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBarLabelAppearance
    {
        public global::DevExpress.Utils.AppearanceObject TextOptions { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject Options { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
