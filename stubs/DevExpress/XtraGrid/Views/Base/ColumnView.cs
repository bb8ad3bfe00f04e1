// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : DevExpress.XtraGrid.Views.Base.BaseView
    {
        public int GetNextVisibleRow(int nextHandle) { return default; }
        public int GetPrevVisibleRow(int prevHandle) { return default; }
        public object GetRow(int handle) { return default; }
        public int GetRowHandle(int @value) { return default; }
        public int RowCount { get; set; }
        public event System.Windows.Forms.KeyEventHandler KeyUp;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public object GetViewInfo() { return default; }
        public event System.Windows.Forms.MouseEventHandler MouseDown;
        public event System.EventHandler Click;
        public void Focus() { }
        public int SelectedRowsCount { get; set; }
        public bool IsDataRow(int rowHandle) { return default; }
        public bool IsValidRowHandle(int rowHandle) { return default; }
        public event System.Windows.Forms.KeyPressEventHandler KeyPress;
        public event System.EventHandler DoubleClick;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public int GroupCount { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumnCollection Columns { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection SortInfo { get; set; } = new global::DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection();
        public void LayoutChanged() { }
        public object GetFocusedRow() { return default; }
        public void EndUpdate() { }
        public void RefreshData() { }
        public void BeginUpdate() { }
        public event DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler FocusedRowChanged;
        public void CloseEditor() { }
        public int[] GetSelectedRows() { return default; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(global::System.Drawing.Point location) { return default; }
        public int FocusedRowHandle { get; set; }
        public event DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler CustomColumnSort;
        public bool IsRowSelected(object handle) { return default; }
    }
}
