// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        public void SetEditValue(string empty) { }
        public void RefreshEditValue() { }
        public void CheckAll() { }
        public void ShowPopup() { }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
    }
}
