// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraUserControl : System.Windows.Forms.UserControl
    {
        private global::DevExpress.Utils.AppearanceObject appearance;
        /// <summary>The control's look; kept, not drawn.</summary>
        public global::DevExpress.Utils.AppearanceObject Appearance => appearance ?? (appearance = new global::DevExpress.Utils.AppearanceObject());
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel;
        /// <summary>The control's skin settings; kept, not drawn.</summary>
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel => lookAndFeel ?? (lookAndFeel = new global::DevExpress.LookAndFeel.UserLookAndFeel());
        protected virtual bool IsInvoiceVersionSupportsMarks { get; set; }
    }
}
