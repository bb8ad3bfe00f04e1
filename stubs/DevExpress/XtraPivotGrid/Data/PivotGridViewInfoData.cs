// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.Data
{
    public class PivotGridViewInfoData
    {
        public object PivotGrid { get; set; }
        public PivotGridViewInfoData() { }
        public PivotGridViewInfoData(global::DevExpress.XtraPivotGrid.ViewInfo.IViewInfoControl control) { }
        public virtual void ChangeFieldExpanded(global::DevExpress.XtraPivotGrid.PivotGridFieldBase field, bool expanded) { }
        protected virtual global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo CreateViewInfo() { return default; }
        protected virtual global::DevExpress.XtraPivotGrid.Data.IPivotGridDataSource CreateFileDataSource() { return default; }
        protected virtual global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridDragManager CreateDragManager(global::DevExpress.XtraPivotGrid.Data.PivotFieldItem field, global::DevExpress.XtraPivotGrid.ViewInfo.DragCompletedCallback callback) { return default; }
    }
}
