// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectEventArgs : System.EventArgs
    {
        public int RowHandle { get; set; }
        public object Row { get; set; }
    }
}
