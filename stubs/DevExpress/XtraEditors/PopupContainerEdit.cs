// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class PopupContainerEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public void CancelPopup() { }
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public event System.EventHandler EditValueChanged;
        public event DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public event global::DevExpress.XtraEditors.Controls.CloseUpEventHandler CloseUp;
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public void ClosePopup() { }
        public event global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public event global::DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;
        public event global::System.EventHandler Popup;
        public string ToolTip { get; set; }
        public event global::System.ComponentModel.CancelEventHandler QueryPopUp;
        public event global::System.ComponentModel.CancelEventHandler QueryCloseUp;
        public event global::DevExpress.XtraEditors.Controls.QueryResultValueEventHandler QueryResultValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
        public virtual void ShowPopup() { }
        public virtual object EditValue { get; set; }
    }
}
