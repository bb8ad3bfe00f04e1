// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class PopupMenuShowingEventArgs : System.EventArgs
    {
        private global::DevExpress.Utils.Menu.DXPopupMenu menuValue;
        public global::DevExpress.Utils.Menu.DXPopupMenu Menu { get => menuValue ?? (menuValue = new global::DevExpress.Utils.Menu.DXPopupMenu()); set => menuValue = value; }
    }
}
