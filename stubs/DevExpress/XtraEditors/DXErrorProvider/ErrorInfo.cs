// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class ErrorInfo
    {
        public bool HasError() { return default; }
        public string ErrorText { get; set; }
        public global::DevExpress.XtraEditors.DXErrorProvider.ErrorType ErrorType { get; set; }
    }
}
