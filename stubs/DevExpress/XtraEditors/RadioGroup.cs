// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class RadioGroup : DevExpress.XtraEditors.BaseEdit
    {
        public event global::System.EventHandler SelectedIndexChanged;
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
        public int SelectedIndex { get; set; }
    }
}
