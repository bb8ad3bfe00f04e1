// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBarLabelAppearance
    {
        private global::DevExpress.Utils.AppearanceObject textOptionsValue;
        public global::DevExpress.Utils.AppearanceObject TextOptions { get => textOptionsValue ?? (textOptionsValue = new global::DevExpress.Utils.AppearanceObject()); set => textOptionsValue = value; }
        private global::DevExpress.Utils.AppearanceObject optionsValue;
        public global::DevExpress.Utils.AppearanceObject Options { get => optionsValue ?? (optionsValue = new global::DevExpress.Utils.AppearanceObject()); set => optionsValue = value; }
    }
}
