// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridHitInfo
    {
        public global::DevExpress.XtraPivotGrid.PivotGridHitInfoValueInfo ValueInfo { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridHitInfoValueInfo();
        public object HitTest { get; set; }
    }
}
