// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBoxProperties
    {
        public global::DevExpress.XtraEditors.Repository.RepositoryItemComboBoxPropertiesItems Items { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBoxPropertiesItems();
    }
}
