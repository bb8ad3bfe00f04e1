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
        public object DockingOptions { get; set; }
        public object AutoHideContainers { get; set; }
        public object ActivePanel { get; set; }
        public void ForceInitialize() { }
        public event System.EventHandler Load;
        public object TopZIndexControls { get; set; }
        public object RootPanels { get; set; }
        public object Form { get; set; }
        public DockManager(global::System.ComponentModel.IContainer components) { }
    }
}
