// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Menu
{
    public class DXMenuItemCollection : System.Collections.Generic.List<DevExpress.Utils.Menu.DXMenuItem>
    {
    }
}
