// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public void ShowPopup() { }
        public bool IsPopupOpen { get; set; }
        public event global::System.ComponentModel.CancelEventHandler QueryCloseUp;
        public event global::System.ComponentModel.CancelEventHandler QueryPopUp;
        /// <summary>Raises QueryPopUp; true when no handler cancels the popup.</summary>
        protected bool RaiseQueryPopUp()
        {
            var e = new global::System.ComponentModel.CancelEventArgs();
            QueryPopUp?.Invoke(this, e);
            return !e.Cancel;
        }
    }
}
