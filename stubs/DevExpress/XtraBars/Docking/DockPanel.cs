// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : System.Windows.Forms.Panel
    {
        public int SavedIndex { get; set; }
        public void HideSliding() { }
        private global::DevExpress.XtraBars.Docking.DockPanelControlContainer controlContainerValue;
        public global::DevExpress.XtraBars.Docking.DockPanelControlContainer ControlContainer { get => controlContainerValue ?? (controlContainerValue = new global::DevExpress.XtraBars.Docking.DockPanelControlContainer()); set => controlContainerValue = value; }
        public event DevExpress.XtraBars.Docking2010.ButtonEventHandler CustomButtonUnchecked;
        public event DevExpress.XtraBars.Docking2010.ButtonEventHandler CustomButtonChecked;
        private global::DevExpress.XtraBars.Docking.DockPanelCustomHeaderButtons customHeaderButtonsValue;
        public global::DevExpress.XtraBars.Docking.DockPanelCustomHeaderButtons CustomHeaderButtons { get => customHeaderButtonsValue ?? (customHeaderButtonsValue = new global::DevExpress.XtraBars.Docking.DockPanelCustomHeaderButtons()); set => customHeaderButtonsValue = value; }
        public event DevExpress.XtraBars.Docking.DockPanelCancelEventHandler Expanding;
        public global::System.Drawing.Size OriginalSize { get; set; }
        private global::DevExpress.XtraBars.Docking.DockPanelOptions optionsValue;
        public global::DevExpress.XtraBars.Docking.DockPanelOptions Options { get => optionsValue ?? (optionsValue = new global::DevExpress.XtraBars.Docking.DockPanelOptions()); set => optionsValue = value; }
        public global::System.Guid ID { get; set; }
        public global::DevExpress.XtraBars.Docking.DockVisibility Visibility { get; set; }
        public event DevExpress.XtraBars.Docking.VisibilityChangedEventHandler VisibilityChanged;
        public global::DevExpress.XtraBars.Docking.DockingStyle SavedDock { get; set; }
        public new global::DevExpress.XtraBars.Docking.DockingStyle Dock { get; set; }
    }
}
