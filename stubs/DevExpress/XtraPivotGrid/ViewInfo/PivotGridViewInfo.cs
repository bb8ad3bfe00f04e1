// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.ViewInfo
{
    /// <summary>The grid's view state: shown cells, header areas, resize state.</summary>
    public class PivotGridViewInfo
    {
        private global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeadersViewInfoBase filterHeaders;
        public PivotGridViewInfo() { }
        public PivotGridViewInfo(global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData data) { Data = data; }
        public global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData Data { get; private set; }
        public global::DevExpress.XtraPivotGrid.PivotVisualItems VisualItems { get; } = new global::DevExpress.XtraPivotGrid.PivotVisualItems();
        public global::DevExpress.XtraPivotGrid.PivotVisualItems CellsArea => VisualItems;
        public global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfoState State { get; set; }
        public global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeadersViewInfoBase FilterHeaders => filterHeaders ?? (filterHeaders = CreateHeadersViewInfo((int)global::DevExpress.XtraPivotGrid.PivotArea.FilterArea));
        public global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridDragManager StartDragging(global::DevExpress.XtraPivotGrid.Data.PivotFieldItem field, global::DevExpress.XtraPivotGrid.ViewInfo.DragCompletedCallback callback) => Data?.StartDragging(field, callback);
        public virtual void KeyDown(global::System.Windows.Forms.KeyEventArgs e) { }
        protected virtual global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeadersViewInfoBase CreateHeadersViewInfo(int i) { return new global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeadersViewInfo(this, (global::DevExpress.XtraPivotGrid.PivotArea)i); }
    }
}
