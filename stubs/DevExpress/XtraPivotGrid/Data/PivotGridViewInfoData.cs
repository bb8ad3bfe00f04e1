// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.Data
{
    /// <summary>The grid's data and view state: its control, its view info, its field items.</summary>
    public class PivotGridViewInfoData : global::DevExpress.XtraPivotGrid.Data.PivotGridData
    {
        private global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo viewInfo;
        private global::DevExpress.XtraPivotGrid.Data.IPivotGridDataSource dataSource;
        public object PivotGrid { get; set; }
        public PivotGridViewInfoData() { }
        public PivotGridViewInfoData(global::DevExpress.XtraPivotGrid.ViewInfo.IViewInfoControl control)
        {
            Control = control;
            PivotGrid = control;
        }
        public global::DevExpress.XtraPivotGrid.ViewInfo.IViewInfoControl Control { get; private set; }
        public string OLAPConnectionString { get; set; }
        public global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo ViewInfo => viewInfo ?? (viewInfo = CreateViewInfo());
        public global::DevExpress.XtraPivotGrid.Data.IPivotGridDataSource PivotDataSource => dataSource ?? (dataSource = CreateFileDataSource());
        public global::DevExpress.XtraPivotGrid.Data.PivotFieldItem GetFieldItem(global::DevExpress.XtraPivotGrid.PivotGridField field) => field == null ? null : new global::DevExpress.XtraPivotGrid.Data.PivotFieldItem { Field = field, AllowedAreas = field.AllowedAreas };
        public global::DevExpress.XtraPivotGrid.PivotGridField GetField(global::DevExpress.XtraPivotGrid.Data.PivotFieldItem item) => item?.Field;
        public virtual void ChangeFieldExpanded(global::DevExpress.XtraPivotGrid.PivotGridFieldBase field, bool expanded) { }
        protected virtual global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo CreateViewInfo() { return new global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo(this); }
        protected virtual global::DevExpress.XtraPivotGrid.Data.IPivotGridDataSource CreateFileDataSource() { return new global::DevExpress.XtraPivotGrid.Data.PivotGridNativeDataSource(this); }
        protected virtual global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridDragManager CreateDragManager(global::DevExpress.XtraPivotGrid.Data.PivotFieldItem field, global::DevExpress.XtraPivotGrid.ViewInfo.DragCompletedCallback callback) { return new global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridDragManager(this, field, callback); }
        /// <summary>Starts dragging a field: the drag manager the data makes for it.</summary>
        public global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridDragManager StartDragging(global::DevExpress.XtraPivotGrid.Data.PivotFieldItem field, global::DevExpress.XtraPivotGrid.ViewInfo.DragCompletedCallback callback) => CreateDragManager(field, callback);
    }
}
