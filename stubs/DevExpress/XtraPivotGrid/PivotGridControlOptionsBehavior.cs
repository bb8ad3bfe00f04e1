// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControlOptionsBehavior
    {
        public bool ApplyBestFitOnFieldDragging { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotGridScrolling HorizontalScrolling { get; set; }
        public global::DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
    }
}
