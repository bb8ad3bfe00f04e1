// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : DevExpress.XtraEditors.PopupContainerEdit
    {
        public event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawListBoxItem;
        public void SetEditValue(object value) { EditValue = value; }
        public void RefreshEditValue() { }
        /// <summary>Checks every item.</summary>
        public void CheckAll()
        {
            foreach (var item in Properties.Items) item.CheckState = global::System.Windows.Forms.CheckState.Checked;
        }
        public void ShowPopup() { }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
    }
}
