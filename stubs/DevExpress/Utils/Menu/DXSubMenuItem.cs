// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Menu
{
    public class DXSubMenuItem : global::DevExpress.Utils.Menu.DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        private global::DevExpress.Utils.Menu.DXMenuItemCollection itemsValue;
        public global::DevExpress.Utils.Menu.DXMenuItemCollection Items { get => itemsValue ?? (itemsValue = new global::DevExpress.Utils.Menu.DXMenuItemCollection()); set => itemsValue = value; }
    }
}
