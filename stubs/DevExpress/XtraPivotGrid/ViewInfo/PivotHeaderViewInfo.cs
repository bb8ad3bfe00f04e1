// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.ViewInfo
{
    public class PivotHeaderViewInfo
    {
        public PivotHeaderViewInfo() { }
        public PivotHeaderViewInfo(global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo viewInfo, global::DevExpress.XtraPivotGrid.Data.PivotFieldItem field) { }
        public void ShowFilterPopup() { }
        private global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeaderViewInfoFilterInfo filterInfoValue;
        public global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeaderViewInfoFilterInfo FilterInfo { get => filterInfoValue ?? (filterInfoValue = new global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeaderViewInfoFilterInfo()); set => filterInfoValue = value; }
        protected virtual global::DevExpress.XtraPivotGrid.Data.PivotDropDownFilterEditBase CreateDropDownFilterEdit(global::System.Drawing.Rectangle bounds) { return default; }
    }
}
