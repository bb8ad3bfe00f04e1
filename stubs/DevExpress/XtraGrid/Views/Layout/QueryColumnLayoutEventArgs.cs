// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class QueryColumnLayoutEventArgs : System.ComponentModel.CancelEventArgs
    {
        public int RowHandle { get; set; }
        public bool Visible { get; set; }
    }
}
