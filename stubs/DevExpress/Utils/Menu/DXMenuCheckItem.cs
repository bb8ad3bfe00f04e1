// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Menu
{
    public class DXMenuCheckItem : global::DevExpress.Utils.Menu.DXMenuItem
    {
        public DXMenuCheckItem(string caption, bool @bool, object @object, System.Delegate onChangeDeliveryTimePopupItemClick) { }
        public string Tag { get; set; }
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption2, bool @bool) { }
        public bool Checked { get; set; }
    }
}
