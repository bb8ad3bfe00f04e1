// Stand-in for the DevExpress WinForms library (not served by NuGet): one side of a SplitContainerControl.
namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : System.Windows.Forms.Panel
    {
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public int MinSize { get; set; }
    }
}
