// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.ViewInfo
{
    public class PivotHeadersViewInfo
    {
        public PivotHeadersViewInfo() { }
        public PivotHeadersViewInfo(global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo viewInfo, global::DevExpress.XtraPivotGrid.PivotArea area) { }
        protected virtual global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeaderViewInfoBase CreateHeaderViewInfo(global::DevExpress.XtraPivotGrid.Data.PivotFieldItem field) { return default; }
    }
}
