// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class PopupMenuShowingEventArgs : System.EventArgs
    {
        public global::DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; } = new global::DevExpress.Utils.Menu.DXPopupMenu();
    }
}
