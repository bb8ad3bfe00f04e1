// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class InvalidRowExceptionEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgsErrorText errorTextValue;
        public global::DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgsErrorText ErrorText { get => errorTextValue ?? (errorTextValue = new global::DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgsErrorText()); set => errorTextValue = value; }
        public global::DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; }
    }
}
