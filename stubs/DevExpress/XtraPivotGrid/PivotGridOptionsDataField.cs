// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsDataField
    {
        public global::DevExpress.XtraPivotGrid.PivotDataArea Area { get; set; }
        public int AreaIndex { get; set; } = -1;
    }
}
