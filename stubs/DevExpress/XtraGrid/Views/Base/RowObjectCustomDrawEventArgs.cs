// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectCustomDrawEventArgs : System.EventArgs
    {
        public object Info { get; set; }
    }
}
