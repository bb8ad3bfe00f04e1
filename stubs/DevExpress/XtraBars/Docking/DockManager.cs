// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class DockManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraBars.Docking.DockPanelCancelEventHandler StartDocking;
        public event global::DevExpress.XtraBars.Docking.ActivePanelChangedEventHandler ActivePanelChanged;
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public global::DevExpress.XtraBars.Docking.DockManagerDockingOptions DockingOptions { get; set; } = new global::DevExpress.XtraBars.Docking.DockManagerDockingOptions();
        public global::DevExpress.XtraBars.Docking.DockManagerAutoHideContainers AutoHideContainers { get; set; } = new global::DevExpress.XtraBars.Docking.DockManagerAutoHideContainers();
        public object ActivePanel { get; set; }
        public void ForceInitialize() { }
        public event System.EventHandler Load;
        public global::DevExpress.XtraBars.Docking.DockManagerTopZIndexControls TopZIndexControls { get; set; } = new global::DevExpress.XtraBars.Docking.DockManagerTopZIndexControls();
        public global::DevExpress.XtraBars.Docking.DockManagerRootPanels RootPanels { get; set; } = new global::DevExpress.XtraBars.Docking.DockManagerRootPanels();
        public object Form { get; set; }
        public DockManager(global::System.ComponentModel.IContainer components) { }
    }
}
