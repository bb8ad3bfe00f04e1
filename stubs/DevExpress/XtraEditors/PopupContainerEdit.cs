// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class PopupContainerEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public void CancelPopup() { }
        public event global::DevExpress.XtraEditors.Controls.CloseUpEventHandler CloseUp;
        public void ClosePopup() { }
        public event global::DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public event global::System.EventHandler Popup;
        public event global::System.ComponentModel.CancelEventHandler QueryPopUp;
        public event global::DevExpress.XtraEditors.Controls.QueryResultValueEventHandler QueryResultValue;
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
        public virtual void ShowPopup() { }
    }
}
