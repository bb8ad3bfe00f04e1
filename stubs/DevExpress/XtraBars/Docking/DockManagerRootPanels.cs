// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class DockManagerRootPanels : System.Collections.Generic.List<global::DevExpress.XtraBars.Docking.DockPanel>
    {
        public new void AddRange(global::DevExpress.XtraBars.Docking.DockPanel[] dockPanel) { base.AddRange(dockPanel); }
    }
}
