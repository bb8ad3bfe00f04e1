// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorPickEdit : DevExpress.XtraEditors.Repository.RepositoryItemColorEdit
    {
        public string Name { get; set; }
        private global::DevExpress.XtraEditors.Controls.EditorButtonCollection buttonsValue;
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get => buttonsValue ?? (buttonsValue = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection()); set => buttonsValue = value; }
    }
}
