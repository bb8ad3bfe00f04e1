// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private static UserLookAndFeel defaultValue;
        public static UserLookAndFeel Default => defaultValue ?? (defaultValue = new UserLookAndFeel());
        public UserLookAndFeel ActiveLookAndFeel => this;
        public string SkinName { get; set; }
        public global::DevExpress.LookAndFeel.LookAndFeelStyle Style { get; set; }
        public global::System.Drawing.Color SkinMaskColor2 { get; set; }
        public global::System.Drawing.Color SkinMaskColor { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        private global::DevExpress.LookAndFeel.LookAndFeelPainters painterValue;
        public global::DevExpress.LookAndFeel.LookAndFeelPainters Painter => painterValue ?? (painterValue = new global::DevExpress.LookAndFeel.LookAndFeelPainters());
    }
}
