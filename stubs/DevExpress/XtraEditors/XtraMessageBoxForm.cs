// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxForm : System.Windows.Forms.Form
    {
        public global::System.Windows.Forms.DialogResult ShowMessageBoxDialog(global::DevExpress.XtraEditors.XtraMessageBoxArgs args) { return default; }
    }
}
