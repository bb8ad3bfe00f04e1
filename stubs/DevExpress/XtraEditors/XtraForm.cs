// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraForm : System.Windows.Forms.Form
    {
        private global::DevExpress.Utils.AppearanceObject appearance;
        /// <summary>The form's look; kept, not drawn.</summary>
        public global::DevExpress.Utils.AppearanceObject Appearance => appearance ?? (appearance = new global::DevExpress.Utils.AppearanceObject());
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel;
        /// <summary>The form's skin; kept, not drawn.</summary>
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel => lookAndFeel ?? (lookAndFeel = new global::DevExpress.LookAndFeel.UserLookAndFeel());
    }
}
