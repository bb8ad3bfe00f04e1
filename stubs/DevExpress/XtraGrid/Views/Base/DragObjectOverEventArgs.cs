// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class DragObjectOverEventArgs : System.EventArgs
    {
        public object DragObject { get; set; }
        public global::DevExpress.XtraGrid.Views.Base.DragObjectOverEventArgsDropInfo DropInfo { get; set; } = new global::DevExpress.XtraGrid.Views.Base.DragObjectOverEventArgsDropInfo();
    }
}
