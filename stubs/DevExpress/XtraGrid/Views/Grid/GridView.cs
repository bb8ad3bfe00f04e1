// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        /// <summary>The data rows under a group row; the stand-in shows no group rows, so none.</summary>
        public System.Collections.Generic.List<int> GetChildHandlesInGroup(int rowHandle) { return new System.Collections.Generic.List<int>(); }
        public bool IsGroupRow(int rowHandle) { return default; }
        public void Focus() { }
        public new int GetNextVisibleRow(int visibleIndex) => visibleIndex + 1 < RowCount ? visibleIndex + 1 : DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        private object dataSource;
        /// <summary>The data source of the grid control that shows this view.</summary>
        public object DataSource
        {
            get { return GridControl != null ? GridControl.DataSource : dataSource; }
            set { if (GridControl != null) GridControl.DataSource = value; else dataSource = value; }
        }
        public event global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        internal override string CustomDisplayText(global::DevExpress.XtraGrid.Columns.GridColumn column, int dataIndex, object value, string text)
        {
            if (CustomColumnDisplayText == null) return text;
            var e = new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs { Column = column, ListSourceRowIndex = dataIndex, Value = value, DisplayText = text };
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }
        /// <summary>
        /// What lies under a point of the grid, as the grid shows it: the header row (a column), the rows
        /// one below the other from the top row shown, the visible columns side by side by their widths
        /// from the horizontal scroll position; below the last row, the empty space.
        /// </summary>
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(global::System.Drawing.Point point)
        {
            var info = new global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { RowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle, HitTest = global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.None };
            info.HitPoint.X = point.X;
            info.HitPoint.Y = point.Y;
            if (GridControl == null) return info;
            GridControl.HitTest(point, out var row, out var column, out var inHeader);
            info.Column = column;
            if (inHeader)
            {
                info.InColumn = info.InColumnPanel = info.IsValid = true;
                info.HitTest = column != null ? global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column : global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.None;
            }
            else if (IsValidRowHandle(row))
            {
                info.RowHandle = row;
                info.InRow = info.InDataRow = info.IsValid = true;
                info.InRowCell = column != null;
                info.HitTest = global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
            }
            else if (row == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                info.RowHandle = row;
                info.InRow = info.IsValid = true;
                info.InRowCell = column != null;
                info.HitTest = global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
            }
            else if (row == -1)
            {
                info.IsValid = true;
                info.HitTest = global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow;
            }
            return info;
        }

        internal override object HitInfo(global::System.Drawing.Point location) => CalcHitInfo(location);
        public System.Collections.Generic.List<object> GetChildRowsInGroup<T0>(int visibleRowHandle) { return default; }
        public bool GetRowExpanded(int visibleRowHandle) { return default; }
        public int GetVisibleRowHandle(int i) => i >= 0 && i < RowCount ? i : DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        public event System.EventHandler HiddenEditor;
        public string GroupPanelText { get; set; } = string.Empty;
        public int GetParentRowHandle(int rowHandle) { return global::DevExpress.XtraGrid.GridControl.InvalidRowHandle; }
        public System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn> GroupedColumns => System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(Columns, c => c.GroupIndex >= 0), c => c.GroupIndex));
        public event global::DevExpress.XtraGrid.Views.Grid.RowClickEventHandler RowClick;
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraGrid.Views.Grid.GridView> AsSequence() { return default; }
        public int RowHeight { get; set; }
        private readonly System.Collections.Generic.List<global::DevExpress.XtraGrid.Views.Base.GridCell> selectedCells = new System.Collections.Generic.List<global::DevExpress.XtraGrid.Views.Base.GridCell>();
        /// <summary>Adds the cell to the cell selection (its row counts as selected).</summary>
        public void SelectCell(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            if (!selectedCells.Exists(c => c.RowHandle == rowHandle && c.Column == column))
                selectedCells.Add(new global::DevExpress.XtraGrid.Views.Base.GridCell(rowHandle, column));
            SelectRow(rowHandle);
        }
        /// <summary>Clears the row and cell selection.</summary>
        public new void ClearSelection()
        {
            selectedCells.Clear();
            base.ClearSelection();
        }
        /// <summary>The cells selected with SelectCell, in selection order.</summary>
        public global::DevExpress.XtraGrid.Views.Base.GridCell[] GetSelectedCells() { return selectedCells.ToArray(); }
        /// <summary>Sort changes made between BeginSort and EndSort sort the rows once, at EndSort.</summary>
        public void EndSort() => EndSortChange();
        public void BeginSort() => BeginSortChange();
        public event global::DevExpress.XtraGrid.Views.Base.RowObjectEventHandler RowUpdated;
        public event global::System.EventHandler ShownEditor;
        public event global::DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;
        /// <summary>Posts the open editor's value and closes the editor (a refused value keeps it open).</summary>
        public override void CloseEditor() { if (PostEditor()) HideEditor(); }

        /// <summary>
        /// Posts the open editor's value (when changed) to the cell: ValidatingEditor may change or refuse it
        /// (a refused or unconvertible value raises InvalidValueException and stays in the editor), then the
        /// cell takes it and CellValueChanged is raised.
        /// </summary>
        public bool PostEditor()
        {
            var editor = ActiveEditor;
            if (editor == null || !editor.IsModified || !IsValidRowHandle(editingRow)) return true;
            var e = new global::DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs { Value = editor.EditValue, Valid = true };
            RaiseValidatingEditor(e);
            object value = null;
            if (e.Valid && !TryConvert(e.Value, ValueType(editingRow, editingColumn), out value)) { e.Valid = false; e.ErrorText = "Invalid value"; }
            if (!e.Valid)
            {
                var invalid = new global::DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs { ErrorText = e.ErrorText };
                RaiseInvalidValueException(invalid);
                editor.ErrorText = invalid.ErrorText;
                return false;
            }
            editor.IsModified = false;
            SetRowCellValue(editingRow, editingColumn, value);
            return true;
        }

        /// <summary>The value as the column's type takes it (an empty text is no value).</summary>
        private static bool TryConvert(object value, System.Type type, out object result)
        {
            result = value;
            if (type == null || value == null || type.IsInstanceOfType(value)) return true;
            var target = System.Nullable.GetUnderlyingType(type) ?? type;
            if (value is System.DBNull || value is string text && text.Trim().Length == 0) { result = null; return !type.IsValueType || target != type; }
            try
            {
                var converter = System.ComponentModel.TypeDescriptor.GetConverter(target);
                result = value is string && converter.CanConvertFrom(typeof(string)) ? converter.ConvertFromString(null, System.Globalization.CultureInfo.CurrentCulture, (string)value)
                    : value is System.IConvertible && typeof(System.IConvertible).IsAssignableFrom(target) ? System.Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture) : value;
                return target.IsInstanceOfType(result);
            }
            catch (System.Exception ex) when (ex is System.FormatException || ex is System.InvalidCastException || ex is System.OverflowException || ex is System.NotSupportedException || ex is System.ArgumentException) { return false; }
        }
        public void UpdateCurrentRow() { }
        private global::DevExpress.XtraGrid.Views.Grid.GridOptionsPrint optionsPrintValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsPrint OptionsPrint { get => optionsPrintValue ?? (optionsPrintValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsPrint()); set => optionsPrintValue = value; }
        public event System.EventHandler StartSorting;
        public event System.EventHandler EndSorting;
        internal override void RaiseStartSorting() => StartSorting?.Invoke(this, System.EventArgs.Empty);
        internal override void RaiseEndSorting() => EndSorting?.Invoke(this, System.EventArgs.Empty);
        public event System.Windows.Forms.MouseEventHandler MouseUp;
        internal void RaiseMouseUp(System.Windows.Forms.MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(System.Windows.Forms.MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void RaiseRowClick(global::DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) => RowClick?.Invoke(this, e);
        public event DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new global::System.Drawing.Point(x, y)); }
        public bool IsEditorFocused => ActiveEditor != null && ActiveEditor.ContainsFocus;
        public new bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public global::DevExpress.Utils.ImageCollection Images { get; set; }
        public void AddElementVisibleFilter() { }
        public global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        /// <summary>The editor open in the focused cell, or null.</summary>
        public global::DevExpress.XtraEditors.BaseEdit ActiveEditor { get; set; }
        private int editingRow = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        private global::DevExpress.XtraGrid.Columns.GridColumn editingColumn;

        internal override bool HasActiveEditor => ActiveEditor != null;
        internal override void CloseActiveEditor() => CloseEditor();

        /// <summary>Whether the view's options let cells be edited (a banded view reads its own options).</summary>
        internal virtual bool EditableOption => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        internal virtual bool MultiSelectOption => OptionsSelection.MultiSelect;
        internal virtual bool ColumnAutoWidthOption => OptionsView.ColumnAutoWidth;
        internal override bool AllowSortOption => OptionsCustomization.AllowSort;

        /// <summary>Where the new item row stands: none unless the view is editable and its list takes new items.</summary>
        internal global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition =>
            EditableOption && Rows is System.ComponentModel.IBindingList list && list.AllowNew ? OptionsView.NewItemRowPosition : global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

        /// <summary>The editor of a cell: what CustomRowCellEdit gives, else the column's, else a check box for true/false values, else a text editor.</summary>
        private global::DevExpress.XtraEditors.Repository.RepositoryItem CellEdit(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var e = new global::DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs { RowHandle = rowHandle, Column = column, RepositoryItem = column?.ColumnEdit };
            if (IsValidRowHandle(rowHandle)) CustomRowCellEdit?.Invoke(this, e);
            if (e.RepositoryItem != null) return e.RepositoryItem;
            var type = column == null ? null : ValueType(rowHandle, column);
            return type == typeof(bool) || type == typeof(bool?) ? new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit() : (global::DevExpress.XtraEditors.Repository.RepositoryItem)new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        }

        /// <summary>Whether the column's cells show check boxes (a check box editor, or true/false values).</summary>
        internal bool IsCheckColumn(global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            if (column == null) return false;
            if (column.ColumnEdit != null) return column.ColumnEdit is global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            var type = ValueType(RowCount > 0 ? 0 : DevExpress.XtraGrid.GridControl.InvalidRowHandle, column);
            return type == typeof(bool) || type == typeof(bool?);
        }

        /// <summary>Whether a check box cell is ticked: its value is the editor's checked value, or true.</summary>
        internal bool IsChecked(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var value = GetRowCellValue(rowHandle, column);
            var check = column.ColumnEdit as global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            return check?.ValueChecked != null ? Equals(value, check.ValueChecked) : value is bool b && b;
        }

        private bool CanEdit(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) =>
            IsValidRowHandle(rowHandle) && column != null && EditableOption && column.OptionsColumn.AllowEdit && column.OptionsColumn.AllowFocus && !column.OptionsColumn.ReadOnly;

        /// <summary>Ticks or clears the focused check box cell through its editor (shown, changed, posted and closed).</summary>
        internal void ToggleCheck()
        {
            ShowEditor();
            if (!(ActiveEditor is global::DevExpress.XtraEditors.CheckEdit editor)) return;
            editor.TakeCheckState(IsChecked(editingRow, editingColumn) ? System.Windows.Forms.CheckState.Unchecked : System.Windows.Forms.CheckState.Checked);
            CloseEditor();
        }

        /// <summary>A key pressed in the open editor (its own while its drop-down is open): the view's; then Enter posts and closes it, Escape closes it unposted, Tab and Up/Down post and move to the next cell or row.</summary>
        internal void EditorKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // An editor whose drop-down is open moves, accepts and closes in its list itself.
            if (ActiveEditor is global::DevExpress.XtraEditors.PopupBaseEdit popup && popup.IsPopupOpen && e.KeyCode != System.Windows.Forms.Keys.Tab) return;
            RaiseKeyDown(e);
            if (e.Handled || ActiveEditor == null) return;
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Enter: CloseEditor(); break;
                case System.Windows.Forms.Keys.Escape: HideEditor(); break;
                case System.Windows.Forms.Keys.Tab:
                    var columns = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(ShownColumns(), c => c.OptionsColumn.AllowFocus));
                    var next = columns.IndexOf(FocusedColumn) + (e.Shift ? -1 : 1);
                    CloseEditor();
                    if (ActiveEditor == null && next >= 0 && next < columns.Count) FocusedColumn = columns[next];
                    break;
                case System.Windows.Forms.Keys.Up:
                case System.Windows.Forms.Keys.Down:
                    var row = FocusedRowHandle + (e.KeyCode == System.Windows.Forms.Keys.Up ? -1 : 1);
                    CloseEditor();
                    if (ActiveEditor == null && IsValidRowHandle(row)) FocusedRowHandle = row;
                    break;
                default: return;
            }
            e.Handled = true;
        }
        private global::DevExpress.XtraGrid.Views.Grid.GridViewDataController dataControllerValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewDataController DataController { get => dataControllerValue ?? (dataControllerValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewDataController { View = this }); set => dataControllerValue = value; }
        public void EndSelection() { }
        public void BeginSelection() { }
        /// <summary>The records of the selected rows that are of the type, in selection order.</summary>
        public global::System.Collections.Generic.List<T0> GetSelectedRecords<T0>()
        {
            var records = new global::System.Collections.Generic.List<T0>();
            foreach (var rowHandle in GetSelectedRows())
                if (GetRow(rowHandle) is T0 record) records.Add(record);
            return records;
        }
        public event global::DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler RowStyle;
        public void MakeColumnVisible(global::DevExpress.XtraGrid.Columns.GridColumn lastVisibleColumn) { }
        private global::DevExpress.XtraGrid.Views.Grid.GridViewVisibleColumns visibleColumnsValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewVisibleColumns VisibleColumns { get => visibleColumnsValue ?? (visibleColumnsValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewVisibleColumns(this)); set => visibleColumnsValue = value; }
        public event global::System.Windows.Forms.MouseEventHandler MouseMove;
        public event global::DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler CustomDrawEmptyForeground;
        public event global::DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler ValidateRow;
        public event global::DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler InvalidRowException;
        public event global::DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler FocusedColumnChanged;
        internal override void FocusedColumnMoved(global::DevExpress.XtraGrid.Columns.GridColumn previous, global::DevExpress.XtraGrid.Columns.GridColumn column) =>
            FocusedColumnChanged?.Invoke(this, new global::DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs { FocusedColumn = column, PrevFocusedColumn = previous });
        public void MakeRowVisible(int rowHandle) { }
        public void MakeRowVisible(int rowHandle, bool invalidate) { }
        private global::DevExpress.XtraGrid.Views.Grid.GridOptionsHint optionsHintValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsHint OptionsHint => optionsHintValue ?? (optionsHintValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsHint());
        public void CancelUpdateCurrentRow() { }
        public event global::DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>
        /// Raised by the grid on a right click: lets handlers fill the menu (a row's menu for a row, a column's
        /// for a header, with what lies under the point), then shows it. Asked from elsewhere than the rows,
        /// the menu is the focused row's.
        /// </summary>
        internal void ShowPopupMenu(System.Windows.Forms.Control control, System.Drawing.Point point)
        {
            global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit;
            if (GridControl != null && control?.Parent == GridControl)
                hit = CalcHitInfo(new System.Drawing.Point(point.X + control.Left, point.Y + control.Top));
            else
            {
                var row = FocusedRowHandle;
                var valid = IsValidRowHandle(row);
                hit = new global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { RowHandle = row, Column = FocusedColumn, InRow = valid, InDataRow = valid, InRowCell = valid, IsValid = valid,
                    HitTest = valid ? global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell : global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.None };
            }
            var type = hit.InRow ? global::DevExpress.XtraGrid.Views.Grid.GridMenuType.Row : hit.InColumnPanel ? global::DevExpress.XtraGrid.Views.Grid.GridMenuType.Column : global::DevExpress.XtraGrid.Views.Grid.GridMenuType.User;
            var e = new global::DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(new global::DevExpress.XtraGrid.Menu.GridViewMenu(this) { MenuType = type }, point) { HitInfo = hit, MenuType = type };
            PopupMenuShowing?.Invoke(this, e);
            var gridMenu = new global::DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs { Menu = e.Menu, Allow = e.Allow, HitInfo = hit, MenuType = type, Point = point };
            ShowGridMenu?.Invoke(this, gridMenu);
            if (e.Allow && gridMenu.Allow && gridMenu.Menu != null) gridMenu.Menu.ShowAt(control, point);
        }
        private global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsFind optionsFindValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsFind OptionsFind { get => optionsFindValue ?? (optionsFindValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsFind()); set => optionsFindValue = value; }
        public event global::System.ComponentModel.CancelEventHandler ShowingEditor;
        public void BestFitColumns() { }
        public event DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler CustomDrawCell;
        public event global::DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler DragObjectOver;
        private global::DevExpress.XtraGrid.Views.Grid.GridOptionsSelection optionsSelectionLazyValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsSelection OptionsSelection { get => optionsSelectionLazyValue ?? (optionsSelectionLazyValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsSelection()); set => optionsSelectionLazyValue = value; }
        private global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsNavigation optionsNavigationValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsNavigation OptionsNavigation { get => optionsNavigationValue ?? (optionsNavigationValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsNavigation()); set => optionsNavigationValue = value; }
        private global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsFilter optionsFilterValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsFilter OptionsFilter { get => optionsFilterValue ?? (optionsFilterValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsFilter()); set => optionsFilterValue = value; }
        private global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsDetail optionsDetailValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsDetail OptionsDetail { get => optionsDetailValue ?? (optionsDetailValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsDetail()); set => optionsDetailValue = value; }
        public bool ActiveFilterEnabled { get; set; }
        public event global::DevExpress.XtraGrid.Views.Base.RowFilterEventHandler CustomRowFilter;
        internal override bool HasRowFilter => CustomRowFilter != null;
        /// <summary>CustomRowFilter gets the row by its data source index, Visible as the filter decides; when Handled, its Visible decides.</summary>
        internal override bool RowShown(int dataIndex, bool meetsFilter)
        {
            var e = new global::DevExpress.XtraGrid.Views.Base.RowFilterEventArgs { ListSourceRow = dataIndex, Visible = meetsFilter };
            CustomRowFilter?.Invoke(this, e);
            return e.Handled ? e.Visible : meetsFilter;
        }
        public event global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanging;
        public event global::DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler CustomRowCellEdit;
        public event global::DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler RowCellStyle;
        private global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsCustomization optionsCustomizationValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsCustomization OptionsCustomization { get => optionsCustomizationValue ?? (optionsCustomizationValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewOptionsCustomization()); set => optionsCustomizationValue = value; }
        public event DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler CellMerge;
        public event global::DevExpress.Data.CustomSummaryEventHandler CustomSummaryCalculate;
        /// <summary>Width of the row indicator column; kept, not drawn.</summary>
        public int IndicatorWidth { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.GridOptionsView optionsViewLazyValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsView OptionsView { get => optionsViewLazyValue ?? (optionsViewLazyValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsView()); set => optionsViewLazyValue = value; }
        private global::DevExpress.XtraGrid.Views.Grid.GridOptionsMenu optionsMenuLazyValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsMenu OptionsMenu { get => optionsMenuLazyValue ?? (optionsMenuLazyValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsMenu()); set => optionsMenuLazyValue = value; }
        private global::DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior optionsBehaviorLazyValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior OptionsBehavior { get => optionsBehaviorLazyValue ?? (optionsBehaviorLazyValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior()); set => optionsBehaviorLazyValue = value; }
        private global::DevExpress.XtraGrid.GridGroupSummaryItemCollection groupSummaryValue;
        public global::DevExpress.XtraGrid.GridGroupSummaryItemCollection GroupSummary { get => groupSummaryValue ?? (groupSummaryValue = new global::DevExpress.XtraGrid.GridGroupSummaryItemCollection()); set => groupSummaryValue = value; }
        private global::DevExpress.XtraGrid.Views.Grid.GridViewAppearances appearanceLazyValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewAppearances Appearance { get => appearanceLazyValue ?? (appearanceLazyValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewAppearances()); set => appearanceLazyValue = value; }
        public void ApplyFocusedCellCustomColor() { }
        public void ExpandAllGroups() { }
        private int dataUpdates;
        /// <summary>Between BeginDataUpdate and EndDataUpdate the data source is being refilled (often from a background task); the last EndDataUpdate shows (and filters) the rows again.</summary>
        public bool IsDataUpdating => dataUpdates > 0;
        public void EndDataUpdate() { if (dataUpdates > 0 && --dataUpdates == 0) GridControl?.ShowRows(); }
        public void BeginDataUpdate() { dataUpdates++; }
        /// <summary>
        /// Opens the editor of the focused cell when the view and the column let it be edited and no
        /// ShowingEditor handler refuses: the cell's repository editor, over the cell, with the cell's value;
        /// each change of its value raises CellValueChanging; ShownEditor follows.
        /// </summary>
        public void ShowEditor()
        {
            if (ActiveEditor != null) CloseEditor();
            // Editing the new item row adds the row (InitNewRow fills it) and edits it.
            if (ActiveEditor == null && FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle && NewItemRowPosition != global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None) AddNewRow();
            var rowHandle = FocusedRowHandle;
            var column = FocusedColumn;
            if (ActiveEditor != null || GridControl == null || !CanEdit(rowHandle, column)) return;
            var showing = new System.ComponentModel.CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel) return;
            var editor = global::DevExpress.Utils.InPlaceEditor.Create(CellEdit(rowHandle, column));
            editor.EditValue = GetRowCellValue(rowHandle, column);
            editor.IsModified = false;
            editor.EditValueChanged += (sender, e) =>
            {
                if (ActiveEditor == editor) CellValueChanging?.Invoke(this, new global::DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(editingRow, editingColumn, editor.EditValue));
            };
            editingRow = rowHandle;
            editingColumn = column;
            ActiveEditor = editor;
            GridControl.OpenEditor(editor, rowHandle, column, !(editor is global::DevExpress.XtraEditors.CheckEdit));
            ShownEditor?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>Closes the open editor without posting its value.</summary>
        public override void HideEditor()
        {
            if (ActiveEditor == null) return;
            ActiveEditor = null;
            GridControl?.CloseEditor();
            HiddenEditor?.Invoke(this, System.EventArgs.Empty);
        }
        public bool IsValidDataRow(int rowHandle) => IsValidRowHandle(rowHandle) && !IsGroupRow(rowHandle);
        public string GetFocusedDisplayText() => FocusedColumn != null ? GetRowCellDisplayText(FocusedRowHandle, FocusedColumn) : string.Empty;
        private global::DevExpress.XtraGrid.Views.Grid.GridOptionsClipboard optionsClipboardValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsClipboard OptionsClipboard { get => optionsClipboardValue ?? (optionsClipboardValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsClipboard()); set => optionsClipboardValue = value; }
        public void InvalidateRowCell(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) { }
        public void RefreshRow(int focusedRowHandle) { }
        public int GetVisibleIndex(int focusedRowHandle) => focusedRowHandle >= 0 && focusedRowHandle < RowCount ? focusedRowHandle : -1;
        public event DevExpress.XtraGrid.Views.Base.LayoutAllowEventHandler BeforeLoadLayout;
        public event DevExpress.XtraGrid.Views.Base.ColumnEventHandler ColumnWidthChanged;
        private global::DevExpress.XtraGrid.Views.Grid.GridViewPrintAppearances appearancePrintValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewPrintAppearances AppearancePrint { get => appearancePrintValue ?? (appearancePrintValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewPrintAppearances()); set => appearancePrintValue = value; }
        public global::DevExpress.XtraGrid.Views.Base.ScrollVisibility HorzScrollVisibility { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode GroupFooterShowMode { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyle { get; set; }
        public global::System.Collections.DictionaryEntry GetRowSummaryItem(int prevRowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) { return default; }
        public string GetRowFooterCellText(int prevRowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) { return string.Empty; }
        public bool IsShowRowFooterCell(int prevRowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) { return default; }
        public int ColumnPanelRowHeight { get; set; }
        public void CollapseAllGroups() { }
        public bool IsNewItemRow(int rowHandle) => rowHandle == global::DevExpress.XtraGrid.GridControl.NewItemRowHandle;

        /// <summary>The older form of PopupMenuShowing, raised right after it with the row under the mouse.</summary>
        public event global::DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler ShowGridMenu;
        public System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The row shown at the top of the view.</summary>
        public int TopRowIndex { get => GridControl != null ? System.Math.Max(0, GridControl.TopRow) : 0; set { if (GridControl != null) GridControl.TopRow = value; } }
        /// <summary>A data row of the view counts as visible; any other handle as hidden.</summary>
        public global::DevExpress.XtraGrid.Views.Grid.RowVisibleState IsRowVisible(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? global::DevExpress.XtraGrid.Views.Grid.RowVisibleState.Visible : global::DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden;
        }
        public int FixedLineWidth { get; set; }
        public void RefreshRowCell(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) => GridControl?.ShowRows();
        public int HorzScrollStep { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.GridOptionsLayout gridOptionsLayoutValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsLayout OptionsLayout { get => gridOptionsLayoutValue ?? (gridOptionsLayoutValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsLayout()); set => gridOptionsLayoutValue = value; }
        public event System.EventHandler EndGrouping;
        protected void RaiseEndGrouping() { EndGrouping?.Invoke(this, System.EventArgs.Empty); }
        public event System.EventHandler RowCountChanged;
        protected void RaiseRowCountChanged() { RowCountChanged?.Invoke(this, System.EventArgs.Empty); }
        /// <summary>Horizontal scroll position in pixels.</summary>
        public int LeftCoord { get; set; }
        /// <summary>The window that holds the grid, for message boxes.</summary>
        public System.Windows.Forms.IWin32Window GetOwnerWindow() { return GridControl?.FindForm(); }
        /// <summary>Focuses the given row.</summary>
        public void SetFocusedRow(int rowHandle) { FocusedRowHandle = rowHandle; }
        /// <summary>Adds a new row to the bound list (a new item of the list's element type) and focuses it.</summary>
        public void AddNewRow()
        {
            if (Rows is System.ComponentModel.IBindingList bindingList && bindingList.AllowNew)
            {
                bindingList.AddNew();
                InvalidateOrder();
                var rowHandle = GetRowHandle(bindingList.Count - 1);
                InitNewRow?.Invoke(this, new global::DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs { RowHandle = rowHandle });
                GridControl?.ShowRows();
                FocusedRowHandle = rowHandle;
                RaiseRowCountChanged();
            }
        }
        /// <summary>Removes the selected rows from the bound list.</summary>
        public void DeleteSelectedRows()
        {
            var rows = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(GetSelectedRows(), GetDataSourceRowIndex));
            if (rows.Count == 0 || !(GridControl?.DataSource is System.Collections.IList list)) return;
            ClearSelection();
            foreach (var row in System.Linq.Enumerable.OrderByDescending(rows, r => r))
                if (row >= 0 && row < list.Count) list.RemoveAt(row);
            InvalidateOrder();
            if (FocusedRowHandle >= RowCount) FocusedRowHandle = RowCount - 1;
            GridControl?.ShowRows();
            RaiseRowCountChanged();
        }
        /// <summary>The text editor of the find panel.</summary>
        private global::DevExpress.XtraEditors.TextEdit findTextEditorValue;
        public global::DevExpress.XtraEditors.TextEdit FindTextEditor => findTextEditorValue ?? (findTextEditorValue = new global::DevExpress.XtraEditors.TextEdit());
        /// <summary>The text the column shows for the value.</summary>
        public string GetDisplayTextByColumnValue(global::DevExpress.XtraGrid.Columns.GridColumn column, object value) => value == null ? string.Empty : DisplayText(column, value);
        /// <summary>The text of the find panel.</summary>
        public string FindFilterText { get; set; }
        /// <summary>Sets the find panel text that filters the rows.</summary>
        public void ApplyFindFilter(string text) { FindFilterText = text; }
        public string GroupFormat { get; set; }
        public event global::DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler CustomColumnGroup;
            private global::DevExpress.XtraGrid.Views.Grid.GridOptionsEditForm optionsEditFormLazyValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsEditForm OptionsEditForm { get => optionsEditFormLazyValue ?? (optionsEditFormLazyValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsEditForm()); set => optionsEditFormLazyValue = value; }
        private readonly System.Collections.Generic.Dictionary<global::DevExpress.XtraGrid.Columns.GridColumn, string> columnErrors = new System.Collections.Generic.Dictionary<global::DevExpress.XtraGrid.Columns.GridColumn, string>();
        /// <summary>Sets the error text of a column of the focused row; an empty text clears it.</summary>
        public void SetColumnError(global::DevExpress.XtraGrid.Columns.GridColumn column, string errorText)
        {
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column); else columnErrors[column] = errorText;
        }
        public string GetColumnError(global::DevExpress.XtraGrid.Columns.GridColumn column) => column != null && columnErrors.TryGetValue(column, out var text) ? text : string.Empty;
           public event System.EventHandler ColumnFilterChanged;
        protected void RaiseColumnFilterChanged() { ColumnFilterChanged?.Invoke(this, System.EventArgs.Empty); }
        public event global::DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;
        protected void RaiseInvalidValueException(global::DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e) { InvalidValueException?.Invoke(this, e); }
        /// <summary>The value in the open editor.</summary>
        public object EditingValue { get => ActiveEditor?.EditValue; set { if (ActiveEditor != null) ActiveEditor.EditValue = value; } }
        public event global::DevExpress.XtraGrid.Views.Base.DragObjectDropEventHandler DragObjectDrop;
        public event global::DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler CustomDrawGroupRow;

        /// <summary>Whether the cell was selected with SelectCell.</summary>
        public bool IsCellSelected(int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column) => selectedCells.Exists(c => c.RowHandle == rowHandle && c.Column == column);

        /// <summary>No editor is open in the view.</summary>
        public bool IsDefaultState => ActiveEditor == null;
        public event global::DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public string ViewCaption { get; set; }
        public event global::System.EventHandler ColumnPositionChanged;
        /// <summary>Refreshes the column chooser (the stand-in shows none).</summary>
        public void UpdateColumnsCustomization() { }
    }
}
