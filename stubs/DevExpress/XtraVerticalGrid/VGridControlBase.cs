// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// A vertical grid: its rows one below the other (a category row, then its child rows when it is
    /// expanded), each with its caption and a value cell for each record; a value cell is edited with
    /// the row's repository editor and the record's field takes the value.
    /// </summary>
    public class VGridControlBase : System.Windows.Forms.UserControl
    {
        private readonly global::DevExpress.Utils.InPlaceTable table = new global::DevExpress.Utils.InPlaceTable { ColumnHeadersVisible = false, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect };
        private readonly global::DevExpress.Utils.InPlaceEditor editing;
        private System.Collections.Generic.List<global::DevExpress.XtraVerticalGrid.Rows.BaseRow> shownRows = new System.Collections.Generic.List<global::DevExpress.XtraVerticalGrid.Rows.BaseRow>();
        private global::DevExpress.XtraVerticalGrid.Rows.EditorRow editingRow;
        private int editingRecord;
        private bool showing;
        private bool downOnCurrent;
        private int updates;

        public VGridControlBase()
        {
            editing = new global::DevExpress.Utils.InPlaceEditor(this);
            Rows = new global::DevExpress.XtraVerticalGrid.VGridControlRows { Owner = this };
            table.CurrentCellChanged += (s, e) =>
            {
                if (showing || table.CurrentCell == null) return;
                CloseEditor();
                FocusedBaseRow = table.CurrentCell.RowIndex < shownRows.Count ? shownRows[table.CurrentCell.RowIndex] : null;
                if (table.CurrentCell.ColumnIndex > 0) FocusedRecordIndex = table.CurrentCell.ColumnIndex - 1;
            };
            table.BeforeMouseDown += (s, e) =>
            {
                var row = table.RowAt(e.Y);
                var column = table.ColumnAt(e.X);
                downOnCurrent = table.CurrentCell != null && table.CurrentCell.RowIndex == row && table.CurrentCell.ColumnIndex == column;
                CloseEditor();
                OnMouseDown(ToGrid(e));
            };
            table.MouseUp += (s, e) => OnMouseUp(ToGrid(e));
            table.MouseMove += (s, e) => OnMouseMove(ToGrid(e));
            table.MouseDoubleClick += (s, e) => { OnDoubleClick(ToGrid(e)); OnMouseDoubleClick(ToGrid(e)); };
            table.MouseClick += (s, e) =>
            {
                OnClick(ToGrid(e));
                OnMouseClick(ToGrid(e));
                // A left click on a value cell edits it: a check box toggles at once, another cell opens its editor once it is the current one.
                var hit = CalcHitInfo(ToGrid(e).Location);
                if (e.Button != System.Windows.Forms.MouseButtons.Left || hit.HitInfoType != global::DevExpress.XtraVerticalGrid.HitInfoTypeEnum.ValueCell) return;
                if (IsCheckRow(hit.Row)) ToggleCheck(); else if (downOnCurrent) ShowEditor();
            };
            table.BeforeKeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (e.Handled) return;
                if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.F2) { if (IsCheckRow(FocusedBaseRow)) ToggleCheck(); else ShowEditor(); e.Handled = true; }
                else if (e.KeyCode == System.Windows.Forms.Keys.Space && IsCheckRow(FocusedBaseRow)) { ToggleCheck(); e.Handled = true; }
            };
            table.BeforeKeyPress += (s, e) =>
            {
                OnKeyPress(e);
                if (e.Handled || char.IsControl(e.KeyChar) || IsCheckRow(FocusedBaseRow)) return;
                ShowEditor();
                if (ActiveEditor == null) return;
                foreach (var box in System.Linq.Enumerable.OfType<System.Windows.Forms.TextBoxBase>(ActiveEditor.Controls)) { box.Text = e.KeyChar.ToString(); box.SelectionStart = box.TextLength; }
                e.Handled = true;
            };
            table.BeforeKeyUp += (s, e) => OnKeyUp(e);
            table.Scroll += (s, e) => CloseEditor();
            editing.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (e.Handled) return;
                if (e.KeyCode == System.Windows.Forms.Keys.Escape) HideEditor();
                else if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Tab || e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    var row = shownRows.IndexOf(FocusedBaseRow) + (e.KeyCode == System.Windows.Forms.Keys.Up || e.Shift ? -1 : e.KeyCode == System.Windows.Forms.Keys.Enter ? 0 : 1);
                    CloseEditor();
                    if (ActiveEditor == null && row >= 0 && row < shownRows.Count) FocusedBaseRow = shownRows[row];
                }
                else return;
                e.Handled = true;
            };
            editing.KeyPress += (s, e) => OnKeyPress(e);
            editing.KeyUp += (s, e) => OnKeyUp(e);
            editing.FocusLeft += (s, e) => CloseEditor();
            Controls.Add(table);
        }

        private System.Windows.Forms.MouseEventArgs ToGrid(System.Windows.Forms.MouseEventArgs e) => new global::DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X + table.Left, e.Y + table.Top, e.Delta);

        /// <summary>The grid's rows (category rows hold their child rows).</summary>
        public global::DevExpress.XtraVerticalGrid.VGridControlRows Rows { get; set; }

        /// <summary>Raised after a value cell took an edited value.</summary>
        public event global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler CellValueChanged;

        /// <summary>Raised as the value in the open editor changes.</summary>
        public event global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler CellValueChanging;

        /// <summary>The editor open in the focused value cell, or null.</summary>
        public global::DevExpress.XtraEditors.BaseEdit ActiveEditor { get; private set; }

        /// <summary>The value in the open editor.</summary>
        public object EditingValue { get => ActiveEditor?.EditValue; set { if (ActiveEditor != null) ActiveEditor.EditValue = value; } }

        internal global::DevExpress.XtraVerticalGrid.Rows.BaseRow FocusedBaseRow
        {
            get => focusedBaseRow;
            set { focusedBaseRow = value; ShowFocus(); }
        }
        private global::DevExpress.XtraVerticalGrid.Rows.BaseRow focusedBaseRow;

        internal int FocusedRecordIndex
        {
            get => focusedRecordIndex;
            set { focusedRecordIndex = value; ShowFocus(); }
        }
        private int focusedRecordIndex;

        /// <summary>The number of records (value columns) and each record.</summary>
        internal virtual int RecordCount => 0;
        internal virtual object Record(int index) => null;

        /// <summary>An unbound row's value of a record (a vertical grid asks CustomUnboundData).</summary>
        internal virtual object UnboundValue(global::DevExpress.XtraVerticalGrid.Rows.EditorRow row, int record, object value, bool get) => null;

        /// <summary>What lies under a point: a row's caption (header cell) or one of its values (value cell).</summary>
        public global::DevExpress.XtraVerticalGrid.VGridHitInfo CalcHitInfo(global::System.Drawing.Point location)
        {
            ShowRows(false);
            var info = new global::DevExpress.XtraVerticalGrid.VGridHitInfo();
            var row = table.RowAt(location.Y - table.Top);
            var column = table.ColumnAt(location.X - table.Left);
            if (row < 0 || row >= shownRows.Count || column < 0) return info;
            info.Row = shownRows[row];
            info.HitInfoType = column == 0 ? global::DevExpress.XtraVerticalGrid.HitInfoTypeEnum.HeaderCell : global::DevExpress.XtraVerticalGrid.HitInfoTypeEnum.ValueCell;
            return info;
        }

        public void BeginUpdate() => updates++;

        public void EndUpdate()
        {
            if (updates > 0) updates--;
            ShowRows(true);
        }

        /// <summary>Reads the records' values again.</summary>
        public void RefreshDataSource() => ShowRows(true);

        public override void Refresh()
        {
            ShowRows(true);
            base.Refresh();
        }

        /// <summary>Fits the captions' column to its texts.</summary>
        public void BestFit()
        {
            ShowRows(false);
            if (table.Columns.Count > 0) table.AutoResizeColumn(0);
        }

        protected override void OnHandleCreated(global::System.EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowRows(true);
        }

        private bool stale = true;

        /// <summary>The rows are shown again (at once, or where they are next read).</summary>
        internal void RowsChanged() { stale = true; if (updates == 0 && IsHandleCreated) ShowRows(true); }

        /// <summary>Shows each visible row with its caption and its value of each record (a check box for a check editor or a true/false value).</summary>
        private void ShowRows(bool now)
        {
            if (updates > 0 || !now && !stale) return;
            stale = false;
            showing = true;
            try
            {
                var rows = new System.Collections.Generic.List<global::DevExpress.XtraVerticalGrid.Rows.BaseRow>();
                void Add(System.Collections.Generic.IEnumerable<global::DevExpress.XtraVerticalGrid.Rows.BaseRow> level)
                {
                    foreach (var row in level)
                    {
                        if (row is global::DevExpress.XtraVerticalGrid.Rows.EditorRow editor && !editor.Visible) continue;
                        rows.Add(row);
                        if (!(row is global::DevExpress.XtraVerticalGrid.Rows.CategoryRow category) || category.Expanded) Add(row.ChildRows);
                    }
                }
                Add(System.Linq.Enumerable.OfType<global::DevExpress.XtraVerticalGrid.Rows.BaseRow>(Rows));
                shownRows = rows;
                var records = System.Math.Max(1, RecordCount);
                if (table.CurrentCell != null && table.CurrentCell.ColumnIndex > records) table.CurrentCell = null;
                while (table.Columns.Count > records + 1) table.Columns.RemoveAt(table.Columns.Count - 1);
                while (table.Columns.Count < records + 1)
                    table.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable, Width = table.Columns.Count == 0 ? 150 : 120 });
                table.Columns[0].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                table.FillWidth = records == 1;
                table.FitColumns();
                table.SetRowCount(rows.Count);
                for (var r = 0; r < rows.Count; r++)
                {
                    var row = rows[r];
                    var cells = table.Rows[r].Cells;
                    cells[0].Value = row.Properties.Caption ?? (row as global::DevExpress.XtraVerticalGrid.Rows.EditorRow)?.Properties.FieldName ?? row.Name;
                    cells[0].Style.Font = row is global::DevExpress.XtraVerticalGrid.Rows.CategoryRow ? new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold) : null;
                    var check = IsCheckRow(row);
                    for (var c = 1; c <= records; c++)
                    {
                        if (check != cells[c] is System.Windows.Forms.DataGridViewCheckBoxCell)
                        {
                            if (table.CurrentCell == cells[c]) table.CurrentCell = null;
                            cells[c] = check ? (System.Windows.Forms.DataGridViewCell)new System.Windows.Forms.DataGridViewCheckBoxCell() : new System.Windows.Forms.DataGridViewTextBoxCell();
                        }
                        cells[c].Value = row is global::DevExpress.XtraVerticalGrid.Rows.EditorRow editor ? Shown(editor, c - 1, check) : null;
                    }
                }
            }
            finally { showing = false; }
            ShowFocus();
        }

        private void ShowFocus()
        {
            if (showing) return;
            ShowRows(false);
            var row = shownRows.IndexOf(focusedBaseRow);
            var column = System.Math.Min(focusedRecordIndex + 1, table.Columns.Count - 1);
            if (row < 0 || row >= table.Rows.Count || column < 1) return;
            showing = true;
            try { table.ShowCurrent(row, column); }
            finally { showing = false; }
        }

        /// <summary>A row's value of a record: its field of the record (a dotted path goes through properties), else what an unbound row's handler gives.</summary>
        private object Value(global::DevExpress.XtraVerticalGrid.Rows.EditorRow row, int record)
        {
            if (row.Properties.UnboundType != global::DevExpress.Data.UnboundColumnType.Bound) return UnboundValue(row, record, null, true);
            var target = Record(record);
            foreach (var name in (row.Properties.FieldName ?? string.Empty).Split('.'))
            {
                if (target == null || name.Length == 0) return null;
                target = System.ComponentModel.TypeDescriptor.GetProperties(target).Find(name, false)?.GetValue(target);
            }
            return target;
        }

        private object Shown(global::DevExpress.XtraVerticalGrid.Rows.EditorRow row, int record, bool check)
        {
            var value = Value(row, record);
            if (check) return row.Properties.RowEdit is global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit item && item.ValueChecked != null ? Equals(value, item.ValueChecked) : value is bool b && b;
            var text = (row.Properties.RowEdit as global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)?.GetDisplayText(value);
            if (!string.IsNullOrEmpty(text)) return text;
            var pattern = row.Properties.Format.FormatString;
            if (!string.IsNullOrEmpty(pattern) && value is System.IFormattable formattable)
            {
                try { return pattern.Contains("{") ? string.Format(pattern, value) : formattable.ToString(pattern, null); }
                catch (System.FormatException) { }
            }
            return System.Convert.ToString(value);
        }

        /// <summary>Whether a row's values show check boxes (a check box editor, or true/false values of a bound row).</summary>
        private bool IsCheckRow(global::DevExpress.XtraVerticalGrid.Rows.BaseRow row)
        {
            if (!(row is global::DevExpress.XtraVerticalGrid.Rows.EditorRow editor)) return false;
            if (editor.Properties.RowEdit != null) return editor.Properties.RowEdit is global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            var value = editor.Properties.UnboundType == global::DevExpress.Data.UnboundColumnType.Boolean ? (object)false : RecordCount > 0 || Record(0) != null ? Value(editor, 0) : null;
            return value is bool;
        }

        /// <summary>
        /// Opens the editor of the focused value cell (an enabled, not read-only editor row): the row's
        /// repository editor over the cell with the value; each change of its value raises CellValueChanging.
        /// </summary>
        public void ShowEditor()
        {
            CloseEditor();
            var row = FocusedBaseRow as global::DevExpress.XtraVerticalGrid.Rows.EditorRow;
            var record = FocusedRecordIndex;
            if (ActiveEditor != null || row == null || !row.Enabled || row.Properties.ReadOnly || record < 0) return;
            var editor = global::DevExpress.Utils.InPlaceEditor.Create(row.Properties.RowEdit);
            editor.EditValue = Value(row, record);
            editor.IsModified = false;
            editor.EditValueChanged += (s, e) =>
            {
                if (ActiveEditor == editor) CellValueChanging?.Invoke(this, new global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs { Row = editingRow, RecordIndex = editingRecord, Value = editor.EditValue });
            };
            editingRow = row;
            editingRecord = record;
            ActiveEditor = editor;
            var bounds = table.CellBounds(shownRows.IndexOf(row), record + 1);
            bounds.Offset(table.Location);
            editing.Open(editor, bounds, !(editor is global::DevExpress.XtraEditors.CheckEdit) && !bounds.IsEmpty);
        }

        /// <summary>Posts the open editor's value (when changed) to the record's field, or to an unbound row's handler, and raises CellValueChanged.</summary>
        public void PostEditor()
        {
            if (ActiveEditor == null || !ActiveEditor.IsModified) return;
            ActiveEditor.IsModified = false;
            var value = ActiveEditor.EditValue;
            if (editingRow.Properties.UnboundType != global::DevExpress.Data.UnboundColumnType.Bound) UnboundValue(editingRow, editingRecord, value, false);
            else
            {
                var path = (editingRow.Properties.FieldName ?? string.Empty).Split('.');
                var target = Record(editingRecord);
                for (var i = 0; i < path.Length - 1 && target != null; i++) target = System.ComponentModel.TypeDescriptor.GetProperties(target).Find(path[i], false)?.GetValue(target);
                var property = target == null ? null : System.ComponentModel.TypeDescriptor.GetProperties(target).Find(path[path.Length - 1], false);
                if (property != null && !property.IsReadOnly)
                {
                    var type = System.Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    try { property.SetValue(target, value == null || type.IsInstanceOfType(value) ? value : value is string text && text.Length == 0 ? null : System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.CurrentCulture)); }
                    catch (System.Exception ex) when (ex is System.FormatException || ex is System.InvalidCastException || ex is System.ArgumentException || ex is System.OverflowException) { return; }
                }
            }
            CellValueChanged?.Invoke(this, new global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs { Row = editingRow, RecordIndex = editingRecord, Value = value });
            ShowRows(true);
        }

        /// <summary>Posts the open editor's value and closes it.</summary>
        public void CloseEditor()
        {
            PostEditor();
            HideEditor();
        }

        /// <summary>Closes the open editor without posting its value.</summary>
        public void HideEditor()
        {
            if (ActiveEditor == null) return;
            ActiveEditor = null;
            if (editing.Close() && table.CanFocus) table.Focus();
        }

        private void ToggleCheck()
        {
            ShowEditor();
            if (!(ActiveEditor is global::DevExpress.XtraEditors.CheckEdit editor)) return;
            editor.TakeCheckState((bool)Shown(editingRow, editingRecord, true) ? System.Windows.Forms.CheckState.Unchecked : System.Windows.Forms.CheckState.Checked);
            CloseEditor();
        }

        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData) => editing.DialogKey(keyData) || base.ProcessDialogKey(keyData);

        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m) => base.ProcessKeyPreview(ref m) || editing.PreviewKey(ref m);
    }
}
