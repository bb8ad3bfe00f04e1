// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class DockManagerAutoHideContainers : System.Collections.Generic.List<global::DevExpress.XtraBars.Docking.AutoHideContainer>
    {
        public new void AddRange(global::DevExpress.XtraBars.Docking.AutoHideContainer[] autoHideContainer) { base.AddRange(autoHideContainer); }
    }
}
