// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Linq;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : DevExpress.XtraGrid.Views.Base.BaseView
    {
        public int GetNextVisibleRow(int nextHandle) { return default; }
        public int GetPrevVisibleRow(int prevHandle) { return default; }
        public event System.Windows.Forms.KeyEventHandler KeyUp;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        internal void RaiseKeyDown(System.Windows.Forms.KeyEventArgs e) => KeyDown?.Invoke(this, e);
        /// <summary>The view's layout info: a grid view's gives its column positions.</summary>
        public object GetViewInfo() { return this is global::DevExpress.XtraGrid.Views.Grid.GridView ? new global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo() : null; }
        public event System.Windows.Forms.MouseEventHandler MouseDown;
        public event System.EventHandler Click;
        public void Focus() { }
        /// <summary>The stand-in has no group rows: every valid row is a data row.</summary>
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public event System.Windows.Forms.KeyPressEventHandler KeyPress;
        public event System.EventHandler DoubleClick;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public int GroupCount { get; set; }
        /// <summary>The filter criteria text of the view; kept as set (the stand-in shows every row).</summary>
        public string ActiveFilterString { get; set; } = string.Empty;
        private global::DevExpress.XtraGrid.Views.Base.ViewFilter activeFilter;
        /// <summary>The view's filter by columns; kept (the stand-in shows every row).</summary>
        public global::DevExpress.XtraGrid.Views.Base.ViewFilter ActiveFilter => activeFilter ?? (activeFilter = new global::DevExpress.XtraGrid.Views.Base.ViewFilter());
        private global::DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection sortInfoValue;
        public global::DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection SortInfo { get => sortInfoValue ?? (sortInfoValue = new global::DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection()); set => sortInfoValue = value; }
        public void LayoutChanged() { }
        public void CloseEditor() { }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(global::System.Drawing.Point location) { return default; }
        public event DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler CustomColumnSort;
        private int focusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        private readonly System.Collections.Generic.HashSet<int> selectedRows = new System.Collections.Generic.HashSet<int>();
        private int updateCount;

        public event DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler FocusedRowChanged;
        public event global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanged;
        public event global::DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler CustomUnboundColumnData;

        private global::DevExpress.XtraGrid.Columns.GridColumnCollection columns;
        public global::DevExpress.XtraGrid.Columns.GridColumnCollection Columns => columns ?? (columns = CreateColumnCollection());

        /// <summary>Makes the collection that holds this view's columns.</summary>
        protected virtual global::DevExpress.XtraGrid.Columns.GridColumnCollection CreateColumnCollection() { return new global::DevExpress.XtraGrid.Columns.GridColumnCollection(this); }

        /// <summary>The name the grid's registrators know this kind of view by.</summary>
        protected virtual string ViewName => GetType().Name;

        /// <summary>Binds the view to the grid that shows it.</summary>
        public void SetGridControl(global::DevExpress.XtraGrid.GridControl gridControl) { GridControl = gridControl; }

        /// <summary>The grid that shows this view (set when the view becomes its main view).</summary>
        public global::DevExpress.XtraGrid.GridControl GridControl { get; set; }

        /// <summary>The rows of the grid's data source.</summary>
        protected System.Collections.IList Rows
        {
            get
            {
                var source = GridControl?.DataSource;
                // A data set without a data member shows its first table.
                if (source is System.Data.DataSet dataSet) source = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
                var member = GridControl?.DataMember;
                if (!string.IsNullOrEmpty(member) && source != null)
                {
                    var owner = source is System.Windows.Forms.BindingSource binding ? binding.Current : source is System.Collections.IList items1 ? (items1.Count > 0 ? items1[0] : null) : source;
                    source = owner == null ? null : System.ComponentModel.TypeDescriptor.GetProperties(owner)[member]?.GetValue(owner);
                }
                if (source is System.ComponentModel.IListSource listSource) return listSource.GetList();
                if (source is System.Collections.IList list) return list;
                if (source is System.Collections.IEnumerable items) return new System.Collections.ArrayList(items.Cast<object>().ToList());
                return new object[0];
            }
        }

        public int RowCount => Rows.Count;

        public int DataRowCount => Rows.Count;
        /// <summary>Whether the focused row is the last row.</summary>
        public bool IsLastRow => RowCount > 0 && FocusedRowHandle == RowCount - 1;

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                if (focusedRowHandle == value) return;
                if (BeforeLeaveRow != null)
                {
                    var allow = new DevExpress.XtraGrid.Views.Base.RowAllowEventArgs { Allow = true };
                    BeforeLeaveRow(this, allow);
                    if (!allow.Allow) return;
                }
                var previous = focusedRowHandle;
                focusedRowHandle = value;
                FocusedRowChanged?.Invoke(this, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(previous, value));
                GridControl?.ShowFocusedRow();
            }
        }

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Rows[rowHandle] : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row ?? GetRow(rowHandle) as System.Data.DataRow;

        public System.Data.DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public int GetDataSourceRowIndex(int rowHandle) => rowHandle;

        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex;

        public object GetRowCellValue(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return null;
            // A field of the row with the column's name binds the column whatever its unbound type says.
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound && !HasField(row, column.FieldName))
            {
                var e = new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs(column, rowHandle, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return ReadField(row, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellValue(rowHandle, column) : ReadField(GetRow(rowHandle), fieldName);
        }

        public object GetFocusedRowCellValue(global::DevExpress.XtraGrid.Columns.GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public string GetRowCellDisplayText(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) => System.Convert.ToString(GetRowCellValue(rowHandle, column));

        public void SetRowCellValue(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            // A field of the row with the column's name binds the column whatever its unbound type says.
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound && !HasField(row, column.FieldName))
                CustomUnboundColumnData?.Invoke(this, new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs(column, rowHandle, row, value, false));
            else
                WriteField(row, column.FieldName, value);
            CellValueChanged?.Invoke(this, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(rowHandle, column, value));
            GridControl?.ShowRows();
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null) SetRowCellValue(rowHandle, column, value);
            else WriteField(GetRow(rowHandle), fieldName, value);
        }

        public void DeleteRow(int rowHandle)
        {
            var rows = Rows;
            if (!IsValidRowHandle(rowHandle) || rows.IsReadOnly || rows.IsFixedSize) return;
            rows.RemoveAt(rowHandle);
            if (focusedRowHandle >= RowCount) FocusedRowHandle = RowCount - 1;
            GridControl?.ShowRows();
        }

        public void SelectRow(int rowHandle)
        {
            if (IsValidRowHandle(rowHandle)) selectedRows.Add(rowHandle);
        }

        public void UnselectRow(int rowHandle) => selectedRows.Remove(rowHandle);

        public bool IsRowSelected(int rowHandle) => selectedRows.Contains(rowHandle) || (selectedRows.Count == 0 && rowHandle == FocusedRowHandle);

        public void ClearSelection() => selectedRows.Clear();

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int[] GetSelectedRows()
        {
            if (selectedRows.Count > 0) return selectedRows.Where(IsValidRowHandle).OrderBy(x => x).ToArray();
            return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
        }

        public void BeginUpdate() => updateCount++;

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) GridControl?.ShowRows();
        }

        public void RefreshData() => GridControl?.ShowRows();

        private static object ReadField(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var property = System.ComponentModel.TypeDescriptor.GetProperties(row).Find(fieldName, false);
            return property?.GetValue(row);
        }

        private static bool HasField(object row, string fieldName)
        {
            return !string.IsNullOrEmpty(fieldName) && System.ComponentModel.TypeDescriptor.GetProperties(row).Find(fieldName, false) != null;
        }

        private static void WriteField(object row, string fieldName, object value)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            var property = System.ComponentModel.TypeDescriptor.GetProperties(row).Find(fieldName, false);
            if (property != null && !property.IsReadOnly) property.SetValue(row, value);
        }
        public string Name { get; set; }
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility VertScrollVisibility { get; set; }
        public event global::DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public void UpdateTotalSummary() => GridControl?.ShowRows();
        public bool IsEditing { get; set; }
        public string GetFocusedRowCellDisplayText(global::DevExpress.XtraGrid.Columns.GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public global::DevExpress.XtraGrid.Columns.GridColumn FocusedColumn { get; set; }
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(FocusedRowHandle);
        public bool IsValidFocusedDataRow() => IsValidRowHandle(FocusedRowHandle) && IsDataRow(FocusedRowHandle);
    
        /// <summary>Raised before the focus leaves a row; a handler may refuse the move.</summary>
        public event DevExpress.XtraGrid.Views.Base.RowAllowEventHandler BeforeLeaveRow;

        /// <summary>Whether the active editor holds a typed value not posted yet.</summary>
        public bool EditingValueModified { get; set; }

        /// <summary>The columns with a sort order, as set on them.</summary>
        public System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn> SortedColumns =>
            Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(column => column.SortOrder != DevExpress.Data.ColumnSortOrder.None).ToList();

        /// <summary>The cell value of the row at the data source index.</summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, global::DevExpress.XtraGrid.Columns.GridColumn column) => GetRowCellValue(GetRowHandle(listSourceRowIndex), column);
        /// <summary>A column of the view changed (shown or hidden).</summary>
        public event System.EventHandler ColumnChanged;
        internal void RaiseColumnChanged() { ColumnChanged?.Invoke(this, System.EventArgs.Empty); }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }
    }
}
