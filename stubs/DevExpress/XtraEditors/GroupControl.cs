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
        private global::DevExpress.Utils.AppearanceObject appearanceCaptionValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceCaption { get => appearanceCaptionValue ?? (appearanceCaptionValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceCaptionValue = value; }
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeelValue;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get => lookAndFeelValue ?? (lookAndFeelValue = new global::DevExpress.LookAndFeel.UserLookAndFeel()); set => lookAndFeelValue = value; }
        public global::DevExpress.Utils.Locations CaptionLocation { get; set; }
    }
}
