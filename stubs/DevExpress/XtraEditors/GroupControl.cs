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
        public global::DevExpress.Utils.AppearanceObject AppearanceCaption { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; set; } = new global::DevExpress.LookAndFeel.UserLookAndFeel();
        public global::DevExpress.Utils.Locations CaptionLocation { get; set; }
    }
}
