// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class LabelControl : System.Windows.Forms.Label
    {
        public bool LineVisible { get; set; }
        public event global::DevExpress.Utils.HyperlinkClickEventHandler HyperlinkClick;
        public bool AllowHtmlString { get; set; }
        public void PrintSuccessOrFailed(bool programsSetUp) { }
        public bool AutoSizeInLayoutControl { get; set; }
        public bool ShowToolTips { get; set; }
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public global::DevExpress.XtraEditors.ImageAlignToText ImageAlignToText { get; set; }
        public global::DevExpress.XtraEditors.LineLocation LineLocation { get; set; }
        public global::DevExpress.XtraEditors.LabelAutoSizeMode AutoSizeMode { get; set; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
