// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string deletionCancel, System.Action<object, object> arg2) { }
        public DXMenuItem(string incomingInvoiceGridPreparedRegisterMenuItem) { }
        public DXMenuItem(string uploadToTerminalMenuTitle, System.Delegate bulkUploadToTerminal) { }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public bool BeginGroup { get; set; }
        public global::System.EventHandler Click { get; set; }
        public bool Enabled { get; set; }
        public DXMenuItem() { }
    }
}
