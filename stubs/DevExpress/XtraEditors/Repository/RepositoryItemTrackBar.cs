// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : DevExpress.XtraEditors.Repository.RepositoryItem
    {
        private global::DevExpress.XtraEditors.Repository.RepositoryItemTrackBarLabelAppearance labelAppearanceValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemTrackBarLabelAppearance LabelAppearance { get => labelAppearanceValue ?? (labelAppearanceValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemTrackBarLabelAppearance()); set => labelAppearanceValue = value; }
        public bool AutoSize { get; set; }
    }
}
