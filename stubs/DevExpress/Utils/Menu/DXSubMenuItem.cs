// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Menu
{
    public class DXSubMenuItem : global::DevExpress.Utils.Menu.DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) { }
        public global::DevExpress.Utils.Menu.DXMenuItemCollection Items { get; set; } = new global::DevExpress.Utils.Menu.DXMenuItemCollection();
    }
}
