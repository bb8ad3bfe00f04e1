// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControlOptionsCustomization
    {
        public bool AllowResizing { get; set; }
        public bool AllowExpand { get; set; }
        public bool AllowPrefilter { get; set; }
        public bool AllowDragInCustomizationForm { get; set; }
        public bool AllowCustomizationForm { get; set; }
    }
}
