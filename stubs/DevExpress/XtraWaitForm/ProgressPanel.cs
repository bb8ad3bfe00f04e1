// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel
    {
        public string Name { get; set; }
        public int ImageHorzOffset { get; set; }
        public global::DevExpress.Utils.AppearanceObject AppearanceDescription { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject AppearanceCaption { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
