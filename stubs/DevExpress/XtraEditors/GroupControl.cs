// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class GroupControl : DevExpress.XtraEditors.PanelControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool AllowTouchScroll { get; set; }
        public void EndInit() { }
        public void BeginInit() { }
        public bool ShowCaption { get; set; }
        public object AppearanceCaption { get; set; }
        public object LookAndFeel { get; set; }
        public object Appearance { get; set; }
    }
}
