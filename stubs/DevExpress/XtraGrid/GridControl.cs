// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Linq;

namespace DevExpress.XtraGrid
{
    public class GridControl : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize, global::DevExpress.XtraPrinting.IPrintable
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { BeginInit(); }
        void System.ComponentModel.ISupportInitialize.EndInit() { EndInit(); }
        private readonly global::DevExpress.XtraGrid.Registrator.InfoCollection availableViews = new global::DevExpress.XtraGrid.Registrator.InfoCollection();
        /// <summary>The view registrators this grid knows (the same collection on every read).</summary>
        public virtual global::DevExpress.XtraGrid.Registrator.InfoCollection AvailableViews => availableViews;
        /// <summary>Raised when a view is added to the grid.</summary>
        public event global::DevExpress.XtraGrid.Views.Base.ViewOperationEventHandler ViewRegistered;
        public event global::DevExpress.XtraGrid.Views.Base.ViewFocusEventHandler FocusedViewChanged;
        /// <summary>All views the grid holds.</summary>
        public global::DevExpress.XtraGrid.ViewRepositoryCollection ViewRepository { get; } = new global::DevExpress.XtraGrid.ViewRepositoryCollection();
        public global::DevExpress.XtraGrid.ViewRepositoryCollection Views => ViewRepository;
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public void UpdateSettings(string name) { }
        public global::DevExpress.XtraGrid.Views.Base.BaseViewCollection ViewCollection { get; } = new global::DevExpress.XtraGrid.Views.Base.BaseViewCollection();
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItemsValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get => repositoryItemsValue ?? (repositoryItemsValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemCollection()); set => repositoryItemsValue = value; }
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int InvalidRowHandle = int.MinValue;

        private readonly global::DevExpress.Utils.InPlaceTable table;
        private readonly global::DevExpress.Utils.InPlaceEditor editing;
        private global::DevExpress.XtraGrid.Views.Base.BaseView mainView;
        private object dataSource;
        private bool showing;
        private bool downOnFocusedRow;
        private System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn> shownColumns = new System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn>();

        public GridControl()
        {
            table = new global::DevExpress.Utils.InPlaceTable();
            editing = new global::DevExpress.Utils.InPlaceEditor(this);
            table.CurrentCellChanged += (s, e) =>
            {
                if (!showing && table.CurrentCell != null && mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view)
                {
                    view.FocusedRowHandle = HandleOf(table.CurrentCell.RowIndex);
                    // The cell the user moves to is the view's focused cell: its column too.
                    if (table.CurrentCell.ColumnIndex < shownColumns.Count) view.FocusedColumn = shownColumns[table.CurrentCell.ColumnIndex];
                }
            };
            table.SelectionChanged += (s, e) =>
            {
                if (showing || !(mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view) || !table.MultiSelect) return;
                var rows = new System.Collections.Generic.List<int>();
                foreach (System.Windows.Forms.DataGridViewRow row in table.SelectedRows) rows.Add(HandleOf(row.Index));
                view.TakeSelection(rows);
            };
            table.BeforeMouseDown += TableMouseDown;
            table.MouseUp += (s, e) =>
            {
                // A button released over the rows is the view's mouse-up too; the right one asks for the menu.
                var point = ToGrid(e);
                OnMouseUp(point);
                (mainView as global::DevExpress.XtraGrid.Views.Grid.GridView)?.RaiseMouseUp(point);
                if (e.Button == System.Windows.Forms.MouseButtons.Right && mainView is global::DevExpress.XtraGrid.Views.Grid.GridView grid)
                    grid.ShowPopupMenu(table, e.Location);
            };
            table.MouseClick += TableMouseClick;
            table.MouseDoubleClick += (s, e) =>
            {
                var point = ToGrid(e);
                OnDoubleClick(point);
                OnMouseDoubleClick(point);
                (mainView as global::DevExpress.XtraGrid.Views.Base.ColumnView)?.RaiseDoubleClick(point);
            };
            table.MouseMove += (s, e) =>
            {
                var point = ToGrid(e);
                OnMouseMove(point);
                (mainView as global::DevExpress.XtraGrid.Views.Grid.GridView)?.RaiseMouseMove(point);
            };
            table.MouseWheel += (s, e) => OnMouseWheel(ToGrid(e));
            table.ColumnHeaderMouseClick += (s, e) =>
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left && e.ColumnIndex < shownColumns.Count && !HeaderIsBand)
                    (mainView as global::DevExpress.XtraGrid.Views.Base.ColumnView)?.SortByHeader(shownColumns[e.ColumnIndex], ModifierKeys);
            };
            table.Scroll += (s, e) => (mainView as global::DevExpress.XtraGrid.Views.Grid.GridView)?.CloseEditor();
            table.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            table.BeforeKeyDown += (s, e) => RowsKeyDown(e);
            table.BeforeKeyPress += (s, e) => RowsKeyPress(e);
            table.BeforeKeyUp += (s, e) =>
            {
                OnKeyUp(e);
                if (!e.Handled) (mainView as global::DevExpress.XtraGrid.Views.Base.ColumnView)?.RaiseKeyUp(e);
            };
            editing.KeyDown += (s, e) => (mainView as global::DevExpress.XtraGrid.Views.Grid.GridView)?.EditorKeyDown(e);
            editing.KeyPress += (s, e) => (mainView as global::DevExpress.XtraGrid.Views.Base.ColumnView)?.RaiseKeyPress(e);
            editing.KeyUp += (s, e) => (mainView as global::DevExpress.XtraGrid.Views.Base.ColumnView)?.RaiseKeyUp(e);
            editing.FocusLeft += (s, e) => (mainView as global::DevExpress.XtraGrid.Views.Grid.GridView)?.CloseEditor();
            Controls.Add(table);
        }

        private System.Windows.Forms.MouseEventArgs ToGrid(System.Windows.Forms.MouseEventArgs e) =>
            new global::DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X + table.Left, e.Y + table.Top, e.Delta);

        /// <summary>A banded view that hides its column headers shows its bands' captions in the header row.</summary>
        private bool HeaderIsBand => mainView is global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridView banded && !banded.OptionsView.ShowColumnHeaders;

        private void TableMouseDown(object sender, System.Windows.Forms.HandledMouseEventArgs e)
        {
            var view = mainView as global::DevExpress.XtraGrid.Views.Grid.GridView;
            var tableRow = table.RowAt(e.Y);
            downOnFocusedRow = tableRow >= 0 && table.CurrentCell != null && table.CurrentCell.RowIndex == tableRow;
            var row = tableRow < 0 ? tableRow : HandleOf(tableRow);
            // An open editor posts its value before the focus moves; a value it refuses keeps it open.
            view?.CloseEditor();
            if (view?.ActiveEditor != null) { e.Handled = true; return; }
            var point = ToGrid(e);
            OnMouseDown(point);
            (mainView as global::DevExpress.XtraGrid.Views.Base.ColumnView)?.RaiseMouseDown(point);
            // A right click focuses the row it is on (keeping a selection the row is in); the table does no more with it.
            if (e.Button != System.Windows.Forms.MouseButtons.Right) return;
            e.Handled = true;
            if (view == null || !view.IsValidRowHandle(row)) return;
            var selected = table.MultiSelect && view.IsRowSelected(row) && view.SelectedRowsCount > 1;
            var column = table.ColumnAt(e.X);
            view.FocusedRowHandle = row;
            if (column >= 0 && column < shownColumns.Count) view.FocusedColumn = shownColumns[column];
            if (table.MultiSelect && !selected)
            {
                view.ClearSelection();
                view.SelectRow(row);
            }
            ShowSelection();
        }

        private void TableMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var point = ToGrid(e);
            OnClick(point);
            OnMouseClick(point);
            if (!(mainView is global::DevExpress.XtraGrid.Views.Grid.GridView view)) return;
            view.RaiseClick(point);
            var hit = view.CalcHitInfo(point.Location);
            if (hit.InRow) view.RaiseRowClick(new global::DevExpress.XtraGrid.Views.Grid.RowClickEventArgs { RowHandle = hit.RowHandle, HitInfo = hit });
            // A left click edits the cell: a check box toggles at once, another cell opens its editor once its row is focused.
            if (e.Button != System.Windows.Forms.MouseButtons.Left || ModifierKeys != System.Windows.Forms.Keys.None || !hit.InRowCell || hit.RowHandle != view.FocusedRowHandle) return;
            view.FocusedColumn = hit.Column;
            if (view.IsCheckColumn(hit.Column)) view.ToggleCheck();
            else if (downOnFocusedRow) view.ShowEditor();
        }

        /// <summary>A key pressed on the rows: the grid's, then the view's; Enter and F2 open the focused cell's editor, Space ticks a check box.</summary>
        private void RowsKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || !(mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view)) return;
            view.RaiseKeyDown(e);
            if (e.Handled || !(view is global::DevExpress.XtraGrid.Views.Grid.GridView grid)) return;
            if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                if (!grid.IsCheckColumn(grid.FocusedColumn)) grid.ShowEditor();
                e.Handled = true;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Space && e.Modifiers == System.Windows.Forms.Keys.None && grid.IsCheckColumn(grid.FocusedColumn))
            {
                grid.ToggleCheck();
                e.Handled = true;
            }
        }

        /// <summary>A character typed on the rows: the grid's, then the view's; a printable one opens the focused cell's editor with it.</summary>
        private void RowsKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            OnKeyPress(e);
            if (e.Handled || !(mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view)) return;
            view.RaiseKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || ModifierKeys == System.Windows.Forms.Keys.Control || !(view is global::DevExpress.XtraGrid.Views.Grid.GridView grid) || grid.IsCheckColumn(grid.FocusedColumn)) return;
            grid.ShowEditor();
            if (grid.ActiveEditor == null) return;
            foreach (var box in grid.ActiveEditor.Controls.OfType<System.Windows.Forms.TextBoxBase>())
            {
                box.Text = e.KeyChar.ToString();
                box.SelectionStart = box.TextLength;
            }
            // An editor with no text box (a date editor) takes the character as typed into it.
            if (!grid.ActiveEditor.Controls.OfType<System.Windows.Forms.TextBoxBase>().Any()) grid.ActiveEditor.SendKey(null, e);
            e.Handled = true;
        }

        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData) => editing.DialogKey(keyData) || base.ProcessDialogKey(keyData);

        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m) => base.ProcessKeyPreview(ref m) || editing.PreviewKey(ref m);

        /// <summary>Shows the editor over the cell (a check box is edited in place, with its editor unseen).</summary>
        internal void OpenEditor(global::DevExpress.XtraEditors.BaseEdit editor, int rowHandle, global::DevExpress.XtraGrid.Columns.GridColumn column, bool shown)
        {
            var bounds = table.CellBounds(TableRowOf(rowHandle), shownColumns.IndexOf(column));
            bounds.Offset(table.Location);
            editing.Open(editor, bounds, shown && !bounds.IsEmpty);
        }

        /// <summary>Takes the editor away; the rows get the focus back when it had it.</summary>
        internal void CloseEditor()
        {
            if (editing.Close() && table.CanFocus) table.Focus();
        }

        /// <summary>What lies under a point of the grid: the row (-1 for the header, -2 for none) and the column.</summary>
        internal void HitTest(System.Drawing.Point point, out int row, out global::DevExpress.XtraGrid.Columns.GridColumn column, out bool inHeader)
        {
            var x = point.X - table.Left;
            var y = point.Y - table.Top;
            var index = table.ColumnAt(x);
            column = index >= 0 && index < shownColumns.Count ? shownColumns[index] : null;
            inHeader = table.ColumnHeadersVisible && y >= 0 && y < table.ColumnHeadersHeight && x >= 0 && x < table.Width;
            row = inHeader ? -1 : y >= 0 && x >= 0 && x < table.Width && y < table.Height ? table.RowAt(y) : -2;
            if (row == -1 && !inHeader) row = -2;
            if (row >= 0) row = HandleOf(row);
        }

        /// <summary>The place in the table of the new item row (-1 when not shown), and of the first data row.</summary>
        private int newItemRow = -1;
        private int firstDataRow;

        /// <summary>The row handle of a table row (the new item row's handle for it).</summary>
        private int HandleOf(int tableRow) => tableRow == newItemRow ? NewItemRowHandle : tableRow - firstDataRow;

        private int TableRowOf(int rowHandle) => rowHandle == NewItemRowHandle ? newItemRow : rowHandle < 0 ? -1 : rowHandle + firstDataRow;

        /// <summary>The row (-1 for none) shown at the top of the rows.</summary>
        internal int TopRow
        {
            get => table.FirstDisplayedScrollingRowIndex;
            set { if (value >= 0 && value < table.Rows.Count) table.FirstDisplayedScrollingRowIndex = value; }
        }

        public global::DevExpress.XtraGrid.Views.Base.BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value is global::DevExpress.XtraGrid.Views.Base.ColumnView view) view.GridControl = this;
                if (value != null && !ViewCollection.Contains(value)) ViewCollection.Add(value);
                // As the library does, a new main view is handed to CreateMainView, where subclasses bind their helpers to it.
                if (value != null && !creatingMainView)
                {
                    creatingMainView = true;
                    try { CreateMainView(); }
                    finally { creatingMainView = false; }
                }
                // The library builds its main view (and what hangs on it) through CreateMainView.
                // A grid subclass sets up what belongs to its main view (e.g. its clipboard).
                if (value is global::DevExpress.XtraGrid.Views.Grid.GridView) CreateMainView();
                ShowRows();
            }
        }

        private bool creatingMainView;

        public virtual object DataSource
        {
            get => dataSource;
            set
            {
                (mainView as global::DevExpress.XtraGrid.Views.Grid.GridView)?.HideEditor();
                if (dataSource is System.ComponentModel.IBindingList previous) previous.ListChanged -= BindingListChanged;
                if (dataSource is System.Windows.Forms.BindingSource previousSource) previousSource.PositionChanged -= BindingPositionChanged;
                dataSource = value;
                if (value is System.ComponentModel.IBindingList binding) binding.ListChanged += BindingListChanged;
                if (value is System.Windows.Forms.BindingSource bindingSource) bindingSource.PositionChanged += BindingPositionChanged;
                if (mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view)
                {
                    view.InvalidateOrder();
                    view.FocusedRowHandle = view.RowCount > 0 ? 0 : InvalidRowHandle;
                }
                ShowRows();
                mainView?.RaiseDataSourceChanged();
            }
        }

        /// <summary>Over a binding list or source the grid shows its list's changes as they come (an open editor's row waits for its close).</summary>
        private void BindingListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (!showing && string.IsNullOrEmpty(DataMember) && !(mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view && view.HasActiveEditor)) ShowRows();
        }

        /// <summary>Over a binding source the focused row follows its position.</summary>
        private void BindingPositionChanged(object sender, System.EventArgs e)
        {
            if (!(mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view) || !string.IsNullOrEmpty(DataMember) || ((System.Windows.Forms.BindingSource)sender).Position < 0) return;
            view.InvalidateOrder();
            var handle = view.GetRowHandle(((System.Windows.Forms.BindingSource)sender).Position);
            if (view.IsValidRowHandle(handle)) view.FocusedRowHandle = handle;
        }

        /// <summary>
        /// Shows the main view's visible columns and the rows that meet its filter in their sorted order (a row
        /// handle is the row's place in the table), each cell with its display text or check box, and the selection.
        /// </summary>
        public void ShowRows()
        {
            if (!(mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view)) return;
            showing = true;
            try
            {
                view.InvalidateOrder();
                var grid = view as global::DevExpress.XtraGrid.Views.Grid.GridView;
                var columns = view.ShownColumns();
                var checks = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(columns, c => grid != null && grid.IsCheckColumn(c)));
                var autoWidth = grid == null || grid.ColumnAutoWidthOption;
                if (!System.Linq.Enumerable.SequenceEqual(columns, shownColumns) || table.Columns.Count != columns.Count || System.Linq.Enumerable.Any(System.Linq.Enumerable.Range(0, columns.Count), i => table.Columns[i] is System.Windows.Forms.DataGridViewCheckBoxColumn != checks[i]))
                {
                    table.Rows.Clear();
                    table.Columns.Clear();
                    for (var i = 0; i < columns.Count; i++)
                    {
                        var shown = checks[i] ? (System.Windows.Forms.DataGridViewColumn)new System.Windows.Forms.DataGridViewCheckBoxColumn() : new System.Windows.Forms.DataGridViewTextBoxColumn();
                        shown.Name = columns[i].FieldName ?? columns[i].Name ?? string.Empty;
                        shown.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
                        shown.Width = columns[i].Width > 0 ? columns[i].Width : 75;
                        table.Columns.Add(shown);
                    }
                }
                shownColumns = columns;
                table.ColumnHeadersVisible = grid == null || grid.OptionsView.ShowColumnHeaders || HeaderIsBand;
                table.MultiSelect = grid != null && grid.MultiSelectOption;
                table.FillWidth = autoWidth;
                for (var i = 0; i < columns.Count; i++)
                {
                    var column = columns[i];
                    var band = HeaderIsBand ? column.OwnerBand : null;
                    table.Columns[i].HeaderText = band != null ? band.Caption : string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                    table.Columns[i].FillWeight = column.Width > 0 ? column.Width : 75;
                    table.Columns[i].HeaderCell.SortGlyphDirection = column.SortOrder == global::DevExpress.Data.ColumnSortOrder.Ascending ? System.Windows.Forms.SortOrder.Ascending
                        : column.SortOrder == global::DevExpress.Data.ColumnSortOrder.Descending ? System.Windows.Forms.SortOrder.Descending : System.Windows.Forms.SortOrder.None;
                }
                // With no visible column (e.g. all grouped or hidden) there is nothing to show.
                var count = columns.Count > 0 ? view.RowCount : 0;
                // An editable view over a list that takes new items shows the new item row, where typing adds a row.
                var newItems = columns.Count > 0 && grid != null ? grid.NewItemRowPosition : global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                firstDataRow = newItems == global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top ? 1 : 0;
                newItemRow = newItems == global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None ? -1 : newItems == global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top ? 0 : count;
                if (newItemRow >= 0) count++;
                table.RowTemplate.Height = grid != null && grid.RowHeight > 0 ? grid.RowHeight : 20;
                table.SetRowCount(count);
                for (var row = 0; row < count; row++)
                {
                    table.Rows[row].Height = table.RowTemplate.Height;
                    var handle = HandleOf(row);
                    for (var i = 0; i < columns.Count; i++)
                        table.Rows[row].Cells[i].Value = handle == NewItemRowHandle ? (checks[i] ? (object)false : string.Empty) : checks[i] ? (object)grid.IsChecked(handle, columns[i]) : view.ShownText(handle, columns[i]);
                }
                table.FitColumns();
                ShowFocusedRow();
                ShowSelection();
            }
            finally { showing = false; }
            // A focused row no longer shown (filtered out or removed) gives the focus to the last row shown.
            if (view.FocusedRowHandle >= view.RowCount) view.FocusedRowHandle = view.RowCount > 0 ? view.RowCount - 1 : InvalidRowHandle;
            // Rows come to a view that had none: the first is focused, as the table shows it current.
            else if (view.FocusedRowHandle == InvalidRowHandle && view.RowCount > 0) view.FocusedRowHandle = 0;
        }

        internal void ShowFocusedRow()
        {
            if (!(mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view)) return;
            var handle = TableRowOf(view.FocusedRowHandle);
            if (handle < 0 || handle >= table.Rows.Count || table.Columns.Count == 0) return;
            var column = System.Math.Max(0, shownColumns.IndexOf(view.FocusedColumn));
            var wasShowing = showing;
            showing = true;
            try
            {
                table.ShowCurrent(handle, column);
                ShowSelection();
            }
            finally { showing = wasShowing; }
        }

        /// <summary>Marks the view's selected rows in the table (with no selection, the focused row).</summary>
        internal void ShowSelection()
        {
            if (!(mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view) || !table.MultiSelect) return;
            var wasShowing = showing;
            showing = true;
            try
            {
                foreach (System.Windows.Forms.DataGridViewRow row in table.Rows)
                    if (row.Selected != view.IsRowSelected(HandleOf(row.Index))) row.Selected = !row.Selected;
            }
            finally { showing = wasShowing; }
        }
        public virtual void EndInit() { }
        public virtual void RefreshDataSource() => ShowRows();
        protected virtual void CreateMainView() { }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public global::DevExpress.XtraEditors.ControlNavigator EmbeddedNavigator { get; } = new global::DevExpress.XtraEditors.ControlNavigator();
        public void BeginInit() { }
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeelValue;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel => lookAndFeelValue ?? (lookAndFeelValue = new global::DevExpress.LookAndFeel.UserLookAndFeel());
        public global::DevExpress.XtraGrid.GridLevelNode LevelTree { get; } = new global::DevExpress.XtraGrid.GridLevelNode();

        /// <summary>Raised for each key pressed in the grid before the grid handles it.</summary>
        public event System.Windows.Forms.KeyEventHandler ProcessGridKey;

        protected override void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
            MainView?.RaiseGotFocus();
        }

        protected override void OnLeave(System.EventArgs e)
        {
            base.OnLeave(e);
            MainView?.RaiseLostFocus();
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            ProcessGridKey?.Invoke(this, e);
            if (!e.Handled)
                base.OnKeyDown(e);
        }
        public void ForceInitialize() { }

        /// <summary>The list property of the data source's current item whose rows are shown (none: the data source itself).</summary>
        public string DataMember { get; set; }
    }
}
