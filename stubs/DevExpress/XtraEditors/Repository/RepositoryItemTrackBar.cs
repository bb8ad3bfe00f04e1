// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : DevExpress.XtraEditors.Repository.RepositoryItem
    {
        public global::DevExpress.XtraEditors.Repository.RepositoryItemTrackBarLabelAppearance LabelAppearance { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemTrackBarLabelAppearance();
        public bool AutoSize { get; set; }
        public global::DevExpress.Utils.AppearanceObject AppearanceReadOnly { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject AppearanceFocused { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject AppearanceDisabled { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
