// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class PopupMenuShowingEventArgs : System.EventArgs
    {
        public global::System.Drawing.Point Point { get; set; }
    }
}
