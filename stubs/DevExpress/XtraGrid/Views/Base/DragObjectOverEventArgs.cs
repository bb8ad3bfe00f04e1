// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class DragObjectOverEventArgs : System.EventArgs
    {
        public object DragObject { get; set; }
        private global::DevExpress.XtraGrid.Views.Base.DragObjectOverEventArgsDropInfo dropInfoValue;
        public global::DevExpress.XtraGrid.Views.Base.DragObjectOverEventArgsDropInfo DropInfo { get => dropInfoValue ?? (dropInfoValue = new global::DevExpress.XtraGrid.Views.Base.DragObjectOverEventArgsDropInfo()); set => dropInfoValue = value; }
    }
}
