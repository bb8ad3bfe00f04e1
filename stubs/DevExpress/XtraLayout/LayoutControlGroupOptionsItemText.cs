// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroupOptionsItemText
    {
        public bool AlignControlsWithHiddenText { get; set; }
        public int TextToControlDistance { get; set; }
        public global::DevExpress.XtraLayout.TextAlignModeGroup TextAlignMode { get; set; }
    }
}
