// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class InvalidRowExceptionEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgsErrorText ErrorText { get; set; } = new global::DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgsErrorText();
        public global::DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; }
    }
}
