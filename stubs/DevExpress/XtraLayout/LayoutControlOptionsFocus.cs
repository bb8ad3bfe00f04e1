// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlOptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; }
        public bool AllowFocusControlOnLabelClick { get; set; }
        public bool AllowFocusControlOnActivatedTabPage { get; set; }
    }
}
