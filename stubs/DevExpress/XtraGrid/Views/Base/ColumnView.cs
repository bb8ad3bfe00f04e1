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
        internal void RaiseKeyUp(System.Windows.Forms.KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(System.Windows.Forms.KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(System.Windows.Forms.MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseClick(System.EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(System.EventArgs e) => DoubleClick?.Invoke(this, e);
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
        private string activeFilterString = string.Empty;
        /// <summary>The filter criteria text of the view: only the rows that meet it are shown.</summary>
        public string ActiveFilterString { get => activeFilterString; set { activeFilterString = value ?? string.Empty; Resort(false); } }
        private global::DevExpress.XtraGrid.Views.Base.ViewFilter activeFilter;
        /// <summary>The view's filter by columns: only the rows that meet it are shown.</summary>
        public global::DevExpress.XtraGrid.Views.Base.ViewFilter ActiveFilter => activeFilter ?? (activeFilter = new global::DevExpress.XtraGrid.Views.Base.ViewFilter(() => Resort(false)));
        private global::DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection sortInfoValue;
        public global::DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection SortInfo { get => sortInfoValue ?? (sortInfoValue = new global::DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection()); set => sortInfoValue = value; }
        public void LayoutChanged() { }
        /// <summary>What lies under a point of the grid (a grid view tells).</summary>
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(global::System.Drawing.Point location) { return HitInfo(location) as global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo; }
        public event DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler CustomColumnSort;
        private int focusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        /// <summary>The selected rows, by their index in the data source (a sort keeps them).</summary>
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

        /// <summary>The rows shown: those that meet the filter.</summary>
        public int RowCount => Order()?.Length ?? Rows.Count;

        private int[] order;
        private int[] handles;
        private bool ordering;
        private int sortLock;

        /// <summary>The columns the grid shows, in their order: the visible ones by their visible index.</summary>
        internal virtual System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn> ShownColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        /// <summary>The rows are read and sorted again on the next use (the data or the sort changed).</summary>
        internal void InvalidateOrder() { order = null; handles = null; }

        /// <summary>
        /// The data source index of each row handle: the rows that meet every condition of the filter (one
        /// the stand-in cannot evaluate, such as a custom function, hides none) as RowShown decides, sorted
        /// by the columns with a sort order (by their sort index; a custom-sorted column asks CustomColumnSort,
        /// a look-up column compares its display text), equal rows in data source order; null when nothing
        /// is filtered or sorted.
        /// </summary>
        private int[] Order()
        {
            if (ordering) return order;
            var rows = Rows;
            var count = rows.Count;
            if (order != null && handles.Length == count) return order;
            var keys = SortedColumns.OrderBy(c => c.SortIndex).ToList();
            var conditions = ActiveFilter.Conditions().Concat(new[] { global::DevExpress.Data.Filtering.CriteriaOperator.Parse(ActiveFilterString) }).Where(c => !ReferenceEquals(c, null)).ToList();
            if (keys.Count == 0 && conditions.Count == 0 && !HasRowFilter) return order = handles = null;
            // While the rows are filtered, a row handle is the data source index.
            order = handles = null;
            ordering = true;
            try
            {
                // Ordered as a stable sort that takes a comparison it is given as it comes (a custom sort
                // need not be consistent).
                var sorted = Enumerable.Range(0, count).Where(i => RowShown(i, conditions.All(c => !Equals(c.Evaluate(name => Columns.ColumnByFieldName(name) is global::DevExpress.XtraGrid.Columns.GridColumn field ? CellValue(i, field) : ReadField(rows[i], name)), false))))
                    .OrderBy(i => i, System.Collections.Generic.Comparer<int>.Create((a, b) =>
                {
                    foreach (var column in keys)
                    {
                        var result = CompareCells(rows, a, b, column);
                        if (result != 0) return column.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? -result : result;
                    }
                    return a.CompareTo(b);
                })).ToList();
                handles = Enumerable.Repeat(DevExpress.XtraGrid.GridControl.InvalidRowHandle, count).ToArray();
                for (var handle = 0; handle < sorted.Count; handle++) handles[sorted[handle]] = handle;
                return order = sorted.ToArray();
            }
            finally { ordering = false; }
        }

        private int CompareCells(System.Collections.IList rows, int a, int b, global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            object first = CellValue(a, column), second = CellValue(b, column);
            if (column.SortMode == global::DevExpress.XtraGrid.ColumnSortMode.Custom && CustomColumnSort != null)
            {
                var e = new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs
                {
                    Column = column, Value1 = first as System.IComparable, Value2 = second as System.IComparable, RowObject1 = rows[a], RowObject2 = rows[b],
                    ListSourceRowIndex1 = a, ListSourceRowIndex2 = b, SortOrder = column.SortOrder,
                };
                CustomColumnSort(this, e);
                if (e.Handled) return e.Result;
            }
            if (column.SortMode == global::DevExpress.XtraGrid.ColumnSortMode.DisplayText || column.ColumnEdit is global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)
                return string.Compare(DisplayText(column, first), DisplayText(column, second), System.StringComparison.CurrentCulture);
            if (first == null || first is System.DBNull) return second == null || second is System.DBNull ? 0 : -1;
            if (second == null || second is System.DBNull) return 1;
            if (first.GetType() == second.GetType() && first is System.IComparable comparable) return comparable.CompareTo(second);
            return string.Compare(System.Convert.ToString(first), System.Convert.ToString(second), System.StringComparison.CurrentCulture);
        }

        /// <summary>Sorts by a clicked column header (unless sorting is off): ascending first, then the other way; Shift adds the column to the sort, Ctrl takes it out.</summary>
        internal void SortByHeader(global::DevExpress.XtraGrid.Columns.GridColumn column, System.Windows.Forms.Keys modifiers)
        {
            if (!AllowSortOption || column.OptionsColumn.AllowSort == global::DevExpress.Utils.DefaultBoolean.False) return;
            sortLock++;
            try
            {
                if (modifiers == System.Windows.Forms.Keys.Control) column.SortOrder = DevExpress.Data.ColumnSortOrder.None;
                else
                {
                    if (modifiers != System.Windows.Forms.Keys.Shift)
                    {
                        foreach (var other in Columns) if (other != column) other.SortOrder = DevExpress.Data.ColumnSortOrder.None;
                        column.SortIndex = 0;
                    }
                    else if (column.SortOrder == DevExpress.Data.ColumnSortOrder.None) column.SortIndex = SortedColumns.Count;
                    column.SortOrder = column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
            finally { sortLock--; }
            Resort();
        }

        /// <summary>Whether the view lets the user sort (a grid view's customization options tell).</summary>
        internal virtual bool AllowSortOption => true;

        /// <summary>A column's sort order changed: the rows are sorted again, the focused row staying on its record.</summary>
        internal void SortChanged() { if (sortLock == 0) Resort(); }

        internal void BeginSortChange() => sortLock++;

        internal void EndSortChange() { if (sortLock > 0 && --sortLock == 0) Resort(); }

        /// <summary>The rows are sorted (or filtered) again: the focused row stays on its record, or on the row that takes its place when it is hidden.</summary>
        private void Resort(bool sorting = true)
        {
            var previous = FocusedRowHandle;
            var focused = IsValidRowHandle(previous) ? DataIndex(previous) : -1;
            if (sorting) RaiseStartSorting();
            InvalidateOrder();
            GridControl?.ShowRows();
            if (focused >= 0) FocusedRowHandle = IsValidRowHandle(GetRowHandle(focused)) ? GetRowHandle(focused) : RowCount > 0 ? System.Math.Min(previous, RowCount - 1) : DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            if (sorting) RaiseEndSorting();
        }

        /// <summary>Whether the row at the data source index is shown, given whether it meets the filter (a grid view asks CustomRowFilter).</summary>
        internal virtual bool RowShown(int dataIndex, bool meetsFilter) => meetsFilter;
        internal virtual bool HasRowFilter => false;

        internal virtual void RaiseStartSorting() { }
        internal virtual void RaiseEndSorting() { }

        /// <summary>The data source index of the row handle (-1 for none).</summary>
        private int DataIndex(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return -1;
            var sorted = Order();
            return sorted == null || rowHandle >= sorted.Length ? rowHandle : sorted[rowHandle];
        }

        public int DataRowCount => RowCount;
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
                // The open editor posts its value first; a value it refuses keeps the focus.
                CloseActiveEditor();
                if (HasActiveEditor) return;
                var previous = focusedRowHandle;
                focusedRowHandle = value;
                // Over a binding source the focused row is its current item, as the library keeps its position there.
                if (GridControl?.DataSource is System.Windows.Forms.BindingSource binding && string.IsNullOrEmpty(GridControl.DataMember) && IsValidRowHandle(value)) binding.Position = DataIndex(value);
                FocusedRowChanged?.Invoke(this, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(previous, value));
                GridControl?.ShowFocusedRow();
            }
        }

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Rows[DataIndex(rowHandle)] : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row ?? GetRow(rowHandle) as System.Data.DataRow;

        public System.Data.DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? DataIndex(rowHandle) : rowHandle;

        public int GetRowHandle(int dataSourceIndex)
        {
            var sorted = Order();
            if (sorted == null) return dataSourceIndex;
            return dataSourceIndex >= 0 && dataSourceIndex < handles.Length ? handles[dataSourceIndex] : DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) => IsValidRowHandle(rowHandle) ? CellValue(DataIndex(rowHandle), column) : null;

        /// <summary>The value of a column for the row at a data source index.</summary>
        private object CellValue(int dataIndex, global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var rows = Rows;
            var row = dataIndex >= 0 && dataIndex < rows.Count ? rows[dataIndex] : null;
            if (row == null || column == null) return null;
            // A field of the row with the column's name binds the column whatever its unbound type says.
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound && !HasField(row, column.FieldName))
            {
                var e = new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs(column, dataIndex, row, null, true);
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

        /// <summary>The text the grid shows in the cell (a look-up column's display member).</summary>
        public string GetRowCellDisplayText(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) => IsValidRowHandle(rowHandle) ? ShownText(rowHandle, column) : string.Empty;

        /// <summary>The text the grid shows in a cell: a look-up column's display text, else the value in the column's display format; a grid view lets CustomColumnDisplayText change it.</summary>
        internal string ShownText(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var value = GetRowCellValue(rowHandle, column);
            return CustomDisplayText(column, GetDataSourceRowIndex(rowHandle), value, DisplayText(column, value));
        }

        internal virtual string CustomDisplayText(global::DevExpress.XtraGrid.Columns.GridColumn column, int dataIndex, object value, string text) => text;

        internal static string DisplayText(global::DevExpress.XtraGrid.Columns.GridColumn column, object value)
        {
            var shown = (column?.ColumnEdit as global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)?.GetDisplayText(value);
            if (!string.IsNullOrEmpty(shown)) return shown;
            var format = column == null || string.IsNullOrEmpty(column.DisplayFormat.FormatString) ? column?.ColumnEdit?.DisplayFormat : column.DisplayFormat;
            var pattern = format?.FormatString;
            if (!string.IsNullOrEmpty(pattern) && value != null && !(value is string))
            {
                try { return pattern.Contains("{") ? string.Format(pattern, value) : value is System.IFormattable formattable ? formattable.ToString(pattern, null) : System.Convert.ToString(value); }
                catch (System.FormatException) { }
            }
            return System.Convert.ToString(value);
        }

        public void SetRowCellValue(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            // A field of the row with the column's name binds the column whatever its unbound type says.
            if (column.UnboundType != DevExpress.Data.UnboundColumnType.Bound && !HasField(row, column.FieldName))
                CustomUnboundColumnData?.Invoke(this, new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs(column, DataIndex(rowHandle), row, value, false));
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
            var index = DataIndex(rowHandle);
            rows.RemoveAt(index);
            InvalidateOrder();
            selectedRows.Remove(index);
            foreach (var selected in selectedRows.Where(i => i > index).ToList()) { selectedRows.Remove(selected); selectedRows.Add(selected - 1); }
            if (focusedRowHandle >= RowCount) FocusedRowHandle = RowCount - 1;
            GridControl?.ShowRows();
        }

        public void SelectRow(int rowHandle)
        {
            if (IsValidRowHandle(rowHandle) && selectedRows.Add(DataIndex(rowHandle))) SelectionShown(rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            if (IsValidRowHandle(rowHandle) && selectedRows.Remove(DataIndex(rowHandle))) SelectionShown(rowHandle);
        }

        public bool IsRowSelected(int rowHandle) => IsValidRowHandle(rowHandle) && selectedRows.Contains(DataIndex(rowHandle)) || (selectedRows.Count == 0 && rowHandle == FocusedRowHandle);

        public void ClearSelection()
        {
            if (selectedRows.Count == 0) return;
            selectedRows.Clear();
            SelectionShown(DevExpress.XtraGrid.GridControl.InvalidRowHandle);
        }

        /// <summary>The user selected these rows (handles) in the grid.</summary>
        internal void TakeSelection(System.Collections.Generic.IEnumerable<int> rowHandles)
        {
            var taken = new System.Collections.Generic.HashSet<int>(rowHandles.Where(IsValidRowHandle).Select(DataIndex));
            if (taken.SetEquals(selectedRows)) return;
            selectedRows.Clear();
            selectedRows.UnionWith(taken);
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs { Action = System.ComponentModel.CollectionChangeAction.Refresh, ControllerRow = DevExpress.XtraGrid.GridControl.InvalidRowHandle });
        }

        private void SelectionShown(int rowHandle)
        {
            GridControl?.ShowSelection();
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs { Action = System.ComponentModel.CollectionChangeAction.Refresh, ControllerRow = rowHandle });
        }

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int[] GetSelectedRows()
        {
            if (selectedRows.Count > 0) return selectedRows.Select(GetRowHandle).Where(IsValidRowHandle).OrderBy(x => x).ToArray();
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

        /// <summary>The type of a column's values: its field's type, else its unbound type (null when unknown).</summary>
        internal System.Type ValueType(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var row = GetRow(rowHandle);
            var property = row == null || string.IsNullOrEmpty(column?.FieldName) ? null : System.ComponentModel.TypeDescriptor.GetProperties(row).Find(column.FieldName, false);
            if (property != null) return property.PropertyType;
            switch (column?.UnboundType)
            {
                case DevExpress.Data.UnboundColumnType.Boolean: return typeof(bool);
                case DevExpress.Data.UnboundColumnType.Decimal: return typeof(decimal);
                case DevExpress.Data.UnboundColumnType.Integer: return typeof(int);
                case DevExpress.Data.UnboundColumnType.DateTime: return typeof(System.DateTime);
                case DevExpress.Data.UnboundColumnType.String: return typeof(string);
                default: return null;
            }
        }
        public string Name { get; set; }
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility VertScrollVisibility { get; set; }
        public event global::DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        internal void RaiseValidatingEditor(global::DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) => ValidatingEditor?.Invoke(this, e);
        public void UpdateTotalSummary() => GridControl?.ShowRows();
        private bool isEditing;
        /// <summary>Whether a cell editor is open.</summary>
        public bool IsEditing { get => isEditing || HasActiveEditor; set => isEditing = value; }
        /// <summary>Whether the view has an open cell editor (a grid view may).</summary>
        internal virtual bool HasActiveEditor => false;
        internal virtual void CloseActiveEditor() { }
        public string GetFocusedRowCellDisplayText(global::DevExpress.XtraGrid.Columns.GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        private global::DevExpress.XtraGrid.Columns.GridColumn focusedColumn;
        /// <summary>The focused cell's column; moving to another column posts the open editor's value first.</summary>
        public global::DevExpress.XtraGrid.Columns.GridColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                if (focusedColumn == value) return;
                CloseActiveEditor();
                if (HasActiveEditor) return;
                var previous = focusedColumn;
                focusedColumn = value;
                FocusedColumnMoved(previous, value);
                GridControl?.ShowFocusedRow();
            }
        }

        internal virtual void FocusedColumnMoved(global::DevExpress.XtraGrid.Columns.GridColumn previous, global::DevExpress.XtraGrid.Columns.GridColumn column) { }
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
        public object GetListSourceRowCellValue(int listSourceRowIndex, global::DevExpress.XtraGrid.Columns.GridColumn column) => CellValue(listSourceRowIndex, column);
        /// <summary>A column of the view changed (shown or hidden).</summary>
        public event System.EventHandler ColumnChanged;
        internal void RaiseColumnChanged() { if (updateCount == 0) GridControl?.ShowRows(); ColumnChanged?.Invoke(this, System.EventArgs.Empty); }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }
    }
}
