// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    /// <summary>Keeps the form's dock panels; at the end of initialization each panel is placed at its side (see DockPanel).</summary>
    public class DockManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            foreach (var panel in RootPanels) panel.ApplyDock();
            foreach (var container in AutoHideContainers)
                foreach (System.Windows.Forms.Control child in container.Controls)
                    (child as global::DevExpress.XtraBars.Docking.DockPanel)?.ApplyDock();
        }
        public event global::DevExpress.XtraBars.Docking.DockPanelCancelEventHandler StartDocking;
        public event global::DevExpress.XtraBars.Docking.ActivePanelChangedEventHandler ActivePanelChanged;
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        private global::DevExpress.XtraBars.Docking.DockManagerDockingOptions dockingOptionsValue;
        public global::DevExpress.XtraBars.Docking.DockManagerDockingOptions DockingOptions { get => dockingOptionsValue ?? (dockingOptionsValue = new global::DevExpress.XtraBars.Docking.DockManagerDockingOptions()); set => dockingOptionsValue = value; }
        private global::DevExpress.XtraBars.Docking.DockManagerAutoHideContainers autoHideContainersValue;
        public global::DevExpress.XtraBars.Docking.DockManagerAutoHideContainers AutoHideContainers { get => autoHideContainersValue ?? (autoHideContainersValue = new global::DevExpress.XtraBars.Docking.DockManagerAutoHideContainers()); set => autoHideContainersValue = value; }
        public object ActivePanel { get; set; }
        public void ForceInitialize() { }
        public event System.EventHandler Load;
        private global::DevExpress.XtraBars.Docking.DockManagerTopZIndexControls topZIndexControlsValue;
        public global::DevExpress.XtraBars.Docking.DockManagerTopZIndexControls TopZIndexControls { get => topZIndexControlsValue ?? (topZIndexControlsValue = new global::DevExpress.XtraBars.Docking.DockManagerTopZIndexControls()); set => topZIndexControlsValue = value; }
        private global::DevExpress.XtraBars.Docking.DockManagerRootPanels rootPanelsValue;
        public global::DevExpress.XtraBars.Docking.DockManagerRootPanels RootPanels { get => rootPanelsValue ?? (rootPanelsValue = new global::DevExpress.XtraBars.Docking.DockManagerRootPanels()); set => rootPanelsValue = value; }
        public System.Windows.Forms.Control Form { get; set; }
        public DockManager() { }
        public DockManager(global::System.ComponentModel.IContainer components) { components?.Add(this); }
    }
}
