// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBoxProperties
    {
        private global::DevExpress.XtraEditors.Repository.RepositoryItemComboBoxPropertiesItems itemsValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemComboBoxPropertiesItems Items { get => itemsValue ?? (itemsValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBoxPropertiesItems()); set => itemsValue = value; }
    }
}
