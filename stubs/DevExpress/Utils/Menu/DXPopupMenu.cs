// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu
    {
        public global::DevExpress.Utils.Menu.DXMenuItemCollection Items { get; set; } = new global::DevExpress.Utils.Menu.DXMenuItemCollection();
    }
}
