// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class PopupContainerEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public void CancelPopup() { }
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public event global::DevExpress.XtraEditors.Controls.CloseUpEventHandler CloseUp;
        public void ClosePopup() { }
        public event global::DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public event global::System.EventHandler Popup;
        public event global::System.ComponentModel.CancelEventHandler QueryPopUp;
        public event global::System.ComponentModel.CancelEventHandler QueryCloseUp;
        public event global::DevExpress.XtraEditors.Controls.QueryResultValueEventHandler QueryResultValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
        public virtual void ShowPopup() { }
    }
}
