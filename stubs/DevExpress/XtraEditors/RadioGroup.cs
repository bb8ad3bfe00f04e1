// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class RadioGroup : DevExpress.XtraEditors.BaseEdit
    {
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public event global::System.EventHandler SelectedIndexChanged;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
        public int SelectedIndex { get; set; }
    }
}
