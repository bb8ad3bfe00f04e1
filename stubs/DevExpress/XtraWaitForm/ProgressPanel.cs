// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : System.Windows.Forms.Panel
    {
        public string Name { get; set; }
        public int ImageHorzOffset { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceDescriptionValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceDescription { get => appearanceDescriptionValue ?? (appearanceDescriptionValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceDescriptionValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceCaptionValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceCaption { get => appearanceCaptionValue ?? (appearanceCaptionValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceCaptionValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
    }
}
