// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : System.Windows.Forms.Panel
    {
        public int SavedIndex { get; set; }
        public void HideSliding() { }
        public global::DevExpress.XtraBars.Docking.DockPanelControlContainer ControlContainer { get; set; } = new global::DevExpress.XtraBars.Docking.DockPanelControlContainer();
        public event DevExpress.XtraBars.Docking2010.ButtonEventHandler CustomButtonUnchecked;
        public event DevExpress.XtraBars.Docking2010.ButtonEventHandler CustomButtonChecked;
        public global::DevExpress.XtraBars.Docking.DockPanelCustomHeaderButtons CustomHeaderButtons { get; set; } = new global::DevExpress.XtraBars.Docking.DockPanelCustomHeaderButtons();
        public event DevExpress.XtraBars.Docking.DockPanelCancelEventHandler Expanding;
        public global::System.Drawing.Size OriginalSize { get; set; }
        public global::DevExpress.XtraBars.Docking.DockPanelOptions Options { get; set; } = new global::DevExpress.XtraBars.Docking.DockPanelOptions();
        public global::System.Guid ID { get; set; }
        public global::DevExpress.XtraBars.Docking.DockVisibility Visibility { get; set; }
        public event DevExpress.XtraBars.Docking.VisibilityChangedEventHandler VisibilityChanged;
        public global::DevExpress.XtraBars.Docking.DockingStyle SavedDock { get; set; }
        public new global::DevExpress.XtraBars.Docking.DockingStyle Dock { get; set; }
    }
}
