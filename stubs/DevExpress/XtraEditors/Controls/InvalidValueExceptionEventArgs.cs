// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class InvalidValueExceptionEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; }
        public string ErrorText { get; set; }
    }
}
