// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ImageComboBoxEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
    }
}
