// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class RowFilterEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
        public bool Visible { get; set; }
        public int ListSourceRow { get; set; }
    }
}
