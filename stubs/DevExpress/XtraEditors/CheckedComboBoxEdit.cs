// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        public void SetEditValue(string empty) { }
        public object EditValue { get; set; }
        public void RefreshEditValue() { }
        public void CheckAll() { }
        public event global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public event global::System.EventHandler EditValueChanged;
        public event global::DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public bool IsPopupOpen { get; set; }
        public void ShowPopup() { }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
    }
}
