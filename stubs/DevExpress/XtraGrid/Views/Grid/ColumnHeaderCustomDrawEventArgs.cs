// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgs : System.EventArgs
    {
        public object Cache { get; set; }
        public object Appearance { get; set; }
        public bool Handled { get; set; }
        public object Painter { get; set; }
        public object Column { get; set; }
        public object Info { get; set; }
    }
}
