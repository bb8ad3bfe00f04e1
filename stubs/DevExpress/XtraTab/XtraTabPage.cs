// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab
{
    public class XtraTabPage : System.Windows.Forms.TabPage
    {
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public bool PageEnabled { get; set; }
        public global::System.Drawing.Bitmap Image { get; set; }
        public string Tooltip { get; set; }
        public bool PageVisible { get; set; }
        public global::DevExpress.Utils.DefaultBoolean ShowCloseButton { get; set; }
    }
}
