// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class AdvBandedGridView : DevExpress.XtraGrid.Views.BandedGrid.BandedGridView, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event global::DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler ShowGridMenu;
        public object OptionsSelection { get; set; }
        public event global::System.Windows.Forms.MouseEventHandler MouseDown;
        public event global::System.EventHandler HiddenEditor;
        public event global::System.ComponentModel.CancelEventHandler ShowingEditor;
        public event global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler CustomDrawCell;
        public int RowHeight { get; set; }
        public object OptionsView { get; set; }
        public object OptionsNavigation { get; set; }
        public object OptionsMenu { get; set; }
        public object OptionsLayout { get; set; }
        public object OptionsFilter { get; set; }
        public object OptionsDetail { get; set; }
        public object OptionsBehavior { get; set; }
        public string Name { get; set; }
        public object GroupSummary { get; set; }
        public object GridControl { get; set; }
        public global::System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public object Bands { get; set; }
        public object Appearance { get; set; }
        public void EndUpdate() { }
        public void ClearGrouping() { }
        public void BeginUpdate() { }
        public void ExpandGroupRow(int parent_handle) { }
        public int GetParentRowHandle(int focused) { return default; }
        public int GroupCount { get; set; }
        public event DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanged;
        public object GetSelectedRows() { return default; }
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler RowCellStyle;
        public event DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler CustomColumnSort;
        public object OptionsCustomization { get; set; }
        public void ExpandAllGroups() { }
        public void HideEditor() { }
        public object GetRow(int rowHandle) { return default; }
        public void RefreshData() { }
        public object DataSource { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(global::System.Drawing.Point location) { return default; }
        public global::DevExpress.XtraGrid.Columns.GridColumn FocusedColumn { get; set; }
        public int FocusedRowHandle { get; set; }
        public void PostEditor() { }
        public object ActiveEditor { get; set; }
        public void BestFitColumns() { }
        public System.Collections.Generic.List<global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn> Columns { get; set; }
        public object SortInfo { get; set; }
    }
}
