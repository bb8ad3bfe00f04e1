// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.ViewInfo
{
    /// <summary>The header area of one pivot area.</summary>
    public class PivotHeadersViewInfo : global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeadersViewInfoBase
    {
        public PivotHeadersViewInfo() { }
        public PivotHeadersViewInfo(global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo viewInfo, global::DevExpress.XtraPivotGrid.PivotArea area)
        {
            ViewInfo = viewInfo;
            Area = area;
        }
        public global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo ViewInfo { get; private set; }
        public global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData Data => ViewInfo?.Data;
        public global::DevExpress.XtraPivotGrid.PivotArea Area { get; private set; }
        protected virtual global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeaderViewInfoBase CreateHeaderViewInfo(global::DevExpress.XtraPivotGrid.Data.PivotFieldItem field) { return new global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeaderViewInfo(ViewInfo, field); }
    }
}
