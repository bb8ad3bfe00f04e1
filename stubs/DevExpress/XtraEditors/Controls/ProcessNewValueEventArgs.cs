// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ProcessNewValueEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public object DisplayValue { get; set; }
    }
}
