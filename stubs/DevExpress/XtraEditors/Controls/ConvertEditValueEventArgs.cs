// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ConvertEditValueEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public object Value { get; set; }
    }
}
