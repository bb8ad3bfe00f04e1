// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraUserControl : System.Windows.Forms.UserControl
    {
        protected virtual bool IsInvoiceVersionSupportsMarks { get; set; }
    }
}
