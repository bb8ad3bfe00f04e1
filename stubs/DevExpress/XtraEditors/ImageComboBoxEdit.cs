// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ImageComboBoxEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        public global::DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
    }
}
