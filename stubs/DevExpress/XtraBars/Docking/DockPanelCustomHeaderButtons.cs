// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class DockPanelCustomHeaderButtons : System.Collections.Generic.List<global::DevExpress.XtraBars.Docking2010.IButton>
    {
    }
}
