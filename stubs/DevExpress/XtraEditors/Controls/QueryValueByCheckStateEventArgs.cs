// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class QueryValueByCheckStateEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public object Value { get; set; }
        public global::System.Windows.Forms.CheckState CheckState { get; set; }
    }
}
