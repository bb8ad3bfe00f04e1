// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class ErrorInfo
    {
        public bool HasError() { return !string.IsNullOrEmpty(ErrorText) && ErrorType != global::DevExpress.XtraEditors.DXErrorProvider.ErrorType.None; }
        public string ErrorText { get; set; }
        public global::DevExpress.XtraEditors.DXErrorProvider.ErrorType ErrorType { get; set; }
    }
}
