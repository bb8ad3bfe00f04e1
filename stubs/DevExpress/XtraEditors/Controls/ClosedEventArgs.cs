// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ClosedEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraEditors.PopupCloseMode CloseMode { get; set; }
    }
}
