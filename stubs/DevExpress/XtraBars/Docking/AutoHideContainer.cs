// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class AutoHideContainer
    {
        public void ResumeLayout(bool @bool) { }
        public string Name { get; set; }
        private global::DevExpress.XtraBars.Docking.AutoHideContainerControls controlsValue;
        public global::DevExpress.XtraBars.Docking.AutoHideContainerControls Controls { get => controlsValue ?? (controlsValue = new global::DevExpress.XtraBars.Docking.AutoHideContainerControls()); set => controlsValue = value; }
        public global::System.Drawing.Color BackColor { get; set; }
        public void SuspendLayout() { }
    }
}
