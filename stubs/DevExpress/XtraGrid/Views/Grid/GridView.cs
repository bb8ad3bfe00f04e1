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
        /// <summary>
        /// What lies under a point: a header row, then the rows one below the other (RowHeight, 20
        /// when unset), the visible columns side by side by their widths (75 when unset).
        /// </summary>
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(global::System.Drawing.Point point)
        {
            var height = RowHeight > 0 ? RowHeight : 20;
            var info = new global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { RowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle };
            var left = 0;
            foreach (var column in VisibleColumns)
            {
                var width = column.Width > 0 ? column.Width : 75;
                if (point.X >= left && point.X < left + width) { info.Column = column; break; }
                left += width;
            }
            if (point.Y >= 0 && point.Y < height) { info.InColumn = info.InColumnPanel = info.Column != null; return info; }
            var index = point.Y < 0 ? -1 : (point.Y - height) / height;
            if (index >= 0 && index < RowCount)
            {
                info.RowHandle = GetVisibleRowHandle(index);
                info.InRow = info.InDataRow = info.IsValid = true;
                info.InRowCell = info.Column != null;
            }
            return info;
        }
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
        public void EndSort() { }
        public void BeginSort() { }
        public event global::DevExpress.XtraGrid.Views.Base.RowObjectEventHandler RowUpdated;
        public event global::System.EventHandler ShownEditor;
        public event global::DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;
        public void CloseEditor() { }
        public void PostEditor() { }
        public void UpdateCurrentRow() { }
        private global::DevExpress.XtraGrid.Views.Grid.GridOptionsPrint optionsPrintValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsPrint OptionsPrint { get => optionsPrintValue ?? (optionsPrintValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsPrint()); set => optionsPrintValue = value; }
        public event System.EventHandler StartSorting;
        public event System.EventHandler EndSorting;
        public event System.Windows.Forms.MouseEventHandler MouseUp;
        internal void RaiseMouseUp(System.Windows.Forms.MouseEventArgs e) => MouseUp?.Invoke(this, e);
        public event DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new global::System.Drawing.Point(x, y)); }
        public bool IsEditorFocused { get; set; }
        public new bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public global::DevExpress.Utils.ImageCollection Images { get; set; }
        public void AddElementVisibleFilter() { }
        public global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public global::DevExpress.XtraEditors.BaseEdit ActiveEditor { get; set; }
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
        public void MakeRowVisible(int rowHandle) { }
        public void MakeRowVisible(int rowHandle, bool invalidate) { }
        private global::DevExpress.XtraGrid.Views.Grid.GridOptionsHint optionsHintValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridOptionsHint OptionsHint => optionsHintValue ?? (optionsHintValue = new global::DevExpress.XtraGrid.Views.Grid.GridOptionsHint());
        public void CancelUpdateCurrentRow() { }
        public event global::DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>Raised by the grid on a right click: lets handlers fill the menu, then shows it.</summary>
        internal void ShowPopupMenu(System.Windows.Forms.Control control, System.Drawing.Point point)
        {
            var row = control is System.Windows.Forms.DataGridView table ? table.HitTest(point.X, point.Y).RowIndex : FocusedRowHandle;
            var e = new global::DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(new global::DevExpress.XtraGrid.Menu.GridViewMenu(this), point)
            {
                HitInfo = new global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { RowHandle = row, InRow = row >= 0, InDataRow = row >= 0, InRowCell = row >= 0 }
            };
            PopupMenuShowing?.Invoke(this, e);
            var gridMenu = new global::DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs { Menu = e.Menu, Allow = e.Allow, HitInfo = new global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { RowHandle = row } };
            ShowGridMenu?.Invoke(this, gridMenu);
            if (e.Allow && gridMenu.Allow && e.Menu != null) e.Menu.ShowAt(control, point);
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
        /// <summary>Between BeginDataUpdate and EndDataUpdate the data source is being refilled (often from a background task).</summary>
        public bool IsDataUpdating => dataUpdates > 0;
        public void EndDataUpdate() { if (dataUpdates > 0) dataUpdates--; }
        public void BeginDataUpdate() { dataUpdates++; }
        public void ShowEditor() { }
        public void HideEditor() { }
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
        public int TopRowIndex { get; set; }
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
                FocusedRowHandle = bindingList.Count - 1;
                RaiseRowCountChanged();
            }
        }
        /// <summary>Removes the selected rows from the bound list.</summary>
        public void DeleteSelectedRows()
        {
            var rows = GetSelectedRows();
            if (rows == null || !(GridControl?.DataSource is System.Collections.IList list)) return;
            foreach (var row in System.Linq.Enumerable.OrderByDescending(rows, r => r))
                if (row >= 0 && row < list.Count) list.RemoveAt(row);
            RaiseRowCountChanged();
        }
        /// <summary>The text editor of the find panel.</summary>
        private global::DevExpress.XtraEditors.TextEdit findTextEditorValue;
        public global::DevExpress.XtraEditors.TextEdit FindTextEditor => findTextEditorValue ?? (findTextEditorValue = new global::DevExpress.XtraEditors.TextEdit());
        /// <summary>The text the column shows for the value.</summary>
        public string GetDisplayTextByColumnValue(global::DevExpress.XtraGrid.Columns.GridColumn column, object value) { return value == null ? string.Empty : System.Convert.ToString(value); }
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
        public object EditingValue { get; set; }
        public event global::DevExpress.XtraGrid.Views.Base.DragObjectDropEventHandler DragObjectDrop;
        public event System.EventHandler ColumnChanged;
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
