// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : System.Windows.Forms.Panel
    {
        public int SavedIndex { get; set; }
        public void HideSliding() { }
        public object ControlContainer { get; set; }
        public event DevExpress.XtraBars.Docking2010.ButtonEventHandler CustomButtonUnchecked;
        public event DevExpress.XtraBars.Docking2010.ButtonEventHandler CustomButtonChecked;
        public object CustomHeaderButtons { get; set; }
        public event DevExpress.XtraBars.Docking.DockPanelCancelEventHandler Expanding;
        public global::System.Drawing.Size OriginalSize { get; set; }
        public object Options { get; set; }
        public global::System.Guid ID { get; set; }
        public object Visibility { get; set; }
    }
}
