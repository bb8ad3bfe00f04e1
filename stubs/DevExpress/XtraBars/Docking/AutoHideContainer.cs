// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class AutoHideContainer
    {
        public void ResumeLayout(bool @bool) { }
        public string Name { get; set; }
        public global::DevExpress.XtraBars.Docking.AutoHideContainerControls Controls { get; set; } = new global::DevExpress.XtraBars.Docking.AutoHideContainerControls();
        public global::System.Drawing.Color BackColor { get; set; }
        public void SuspendLayout() { }
    }
}
