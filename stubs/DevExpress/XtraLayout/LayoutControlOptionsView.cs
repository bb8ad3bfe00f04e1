// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlOptionsView
    {
        public bool UseSkinIndents { get; set; }
        public bool UseDefaultDragAndDropRendering { get; set; }
    }
}
