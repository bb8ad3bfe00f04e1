// Stand-in for the DevExpress WinForms library (not served by NuGet): the table on which the stand-in's
// grid, tree list and vertical grid show their rows (a DataGridView whose cells the owner edits itself).
namespace DevExpress.Utils
{
    /// <summary>
    /// A read-only DataGridView with a 20-pixel header and 20-pixel rows: the owner shows its rows in it,
    /// hears mouse and keys before the table acts on them and edits cells with its own editors.
    /// </summary>
    internal class InPlaceTable : System.Windows.Forms.DataGridView
    {
        public InPlaceTable()
        {
            Dock = System.Windows.Forms.DockStyle.Fill;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 20;
            RowTemplate.Height = 20;
            BorderStyle = System.Windows.Forms.BorderStyle.None;
            BackgroundColor = System.Drawing.SystemColors.Window;
            EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        }

        /// <summary>Raised for a button pressed over the table, before the table moves its current cell; a handled press stops there.</summary>
        public event System.EventHandler<System.Windows.Forms.HandledMouseEventArgs> BeforeMouseDown;
        /// <summary>Raised for a key pressed in the table before the table acts on it; a handled key stops there.</summary>
        public event System.Windows.Forms.KeyEventHandler BeforeKeyDown;
        public event System.Windows.Forms.KeyPressEventHandler BeforeKeyPress;
        public event System.Windows.Forms.KeyEventHandler BeforeKeyUp;

        /// <summary>Every key but Alt chords and Escape is the table's own (as a grid keeps Enter, Tab and the arrows).</summary>
        protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
        {
            return (keyData & System.Windows.Forms.Keys.Alt) == 0 && (keyData & System.Windows.Forms.Keys.KeyCode) != System.Windows.Forms.Keys.Escape || base.IsInputKey(keyData);
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            var args = new System.Windows.Forms.HandledMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            BeforeMouseDown?.Invoke(this, args);
            if (args.Handled) return;
            // The cell pressed is in view: the table stays where it is while the press moves the current cell (the owner
            // moves it to the row's focused column before it takes the column pressed), so the click lands on the cell pressed.
            pressing = true;
            try { base.OnMouseDown(e); }
            finally { pressing = false; }
        }

        private bool pressing;

        /// <summary>Mono's table makes its first cell current as it binds (on getting its window or its binding context): the current cell goes back where it was.</summary>
        protected override void OnHandleCreated(System.EventArgs e) => KeepCurrent(() => base.OnHandleCreated(e));

        protected override void OnBindingContextChanged(System.EventArgs e) => KeepCurrent(() => base.OnBindingContextChanged(e));

        private void KeepCurrent(System.Action bind)
        {
            var current = CurrentCell;
            bind();
            if (current != null) ShowCurrent(current.RowIndex, current.ColumnIndex);
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            BeforeKeyDown?.Invoke(this, e);
            if (!e.Handled) base.OnKeyDown(e);
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            BeforeKeyPress?.Invoke(this, e);
            if (!e.Handled) base.OnKeyPress(e);
        }

        protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
        {
            BeforeKeyUp?.Invoke(this, e);
            if (!e.Handled) base.OnKeyUp(e);
        }

        /// <summary>Whether the columns share the table's width by their fill weights (the table's own fill mode is not used: Mono loses its horizontal scroll bar after leaving it).</summary>
        public bool FillWidth { get; set; }

        /// <summary>
        /// Gives the columns their shares of the width when they fill it, none narrower than its caption (with the
        /// headers shown): a column whose share is narrower keeps its caption's width and the others share the rest;
        /// columns whose captions do not fit make the table scroll sideways.
        /// </summary>
        public void FitColumns()
        {
            if (!FillWidth) return;
            var sharing = ShownColumns();
            var width = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0) - 2;
            if (sharing.Count == 0 || width <= 0) return;
            var narrowest = new System.Collections.Generic.Dictionary<System.Windows.Forms.DataGridViewColumn, int>();
            foreach (var column in sharing) narrowest[column] = System.Math.Max(column.MinimumWidth, CaptionWidth(column));
            var narrow = new System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn>();
            float weights, left;
            do
            {
                weights = 0f;
                left = width;
                foreach (var column in sharing) weights += column.FillWeight;
                foreach (var column in narrow) left -= narrowest[column];
                var share = left / weights;
                narrow.AddRange(sharing.FindAll(c => share * c.FillWeight < narrowest[c]));
            }
            while (sharing.RemoveAll(narrow.Contains) > 0 && sharing.Count > 0);
            foreach (var column in narrow) column.Width = narrowest[column];
            foreach (var column in sharing) column.Width = (int)(left * column.FillWeight / weights);
        }

        /// <summary>About the width a column's caption takes in the header (none while the headers are hidden).</summary>
        private int CaptionWidth(System.Windows.Forms.DataGridViewColumn column)
        {
            if (!ColumnHeadersVisible || string.IsNullOrEmpty(column.HeaderText)) return 0;
            return System.Windows.Forms.TextRenderer.MeasureText(column.HeaderText, ColumnHeadersDefaultCellStyle.Font ?? Font).Width + 12;
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            FitColumns();
        }

        /// <summary>Makes a cell the current one; a table too low for the row (below the header and the horizontal scroll bar) shows none (Mono's table fails to scroll to it).</summary>
        public void ShowCurrent(int row, int column)
        {
            if (row < 0 || row >= Rows.Count || column < 0 || column >= Columns.Count) return;
            if (CurrentCell != null && CurrentCell.RowIndex == row && CurrentCell.ColumnIndex == column) return;
            if (ClientSize.Height - RowsTop - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0) < Rows[row].Height) return;
            // Mono's CurrentCell scrolls to the cell; while a press moves it the table does not scroll.
            if (pressing) SetCurrentCellAddressCore(column, row, true, false, false);
            else CurrentCell = Rows[row].Cells[column];
        }

        /// <summary>Makes the table hold that many rows (the current cell leaves the rows taken away first: Mono keeps it otherwise).</summary>
        public void SetRowCount(int count)
        {
            if (CurrentCell != null && CurrentCell.RowIndex >= count) CurrentCell = null;
            while (Rows.Count > count) Rows.RemoveAt(Rows.Count - 1);
            if (Rows.Count < count) Rows.Add(count - Rows.Count);
        }

        /// <summary>The top of the rows: below the header when it is shown.</summary>
        public int RowsTop => ColumnHeadersVisible ? ColumnHeadersHeight : 0;

        /// <summary>
        /// The row shown at the top of the rows: Mono's FirstDisplayedScrollingRowIndex only keeps the value set (a grid's
        /// top row past the last page, while all rows show from the first), but its row rectangles are empty above that row.
        /// </summary>
        private int FirstShownRow()
        {
            int low = 0, high = Rows.Count - 1;
            while (low < high)
            {
                var middle = (low + high) / 2;
                if (GetRowDisplayRectangle(middle, false).Height > 0) high = middle; else low = middle + 1;
            }
            return low;
        }

        /// <summary>The shown row under a point of the table (-1 for none), from the row heights and the vertical scroll position.</summary>
        public int RowAt(int y)
        {
            if (y < RowsTop) return -1;
            var top = RowsTop;
            for (var row = FirstShownRow(); row < Rows.Count; row++)
            {
                if (!Rows[row].Visible) continue;
                if (y < top + Rows[row].Height) return row;
                top += Rows[row].Height;
            }
            return -1;
        }

        /// <summary>
        /// The column under a point of the table (-1 for none), from where the table shows its columns: Mono draws them from the
        /// column its horizontal scroll position falls in, at the left edge, and its column rectangles are empty left of that column.
        /// </summary>
        public int ColumnAt(int x)
        {
            foreach (var column in ShownColumns())
            {
                var shown = GetColumnDisplayRectangle(column.Index, false);
                if (shown.Width > 0 && x >= shown.Left && x < shown.Right) return column.Index;
            }
            return -1;
        }

        /// <summary>Where a cell lies in the table (an empty rectangle when the row or the column is not shown).</summary>
        public System.Drawing.Rectangle CellBounds(int row, int columnIndex)
        {
            if (row < 0 || row >= Rows.Count || columnIndex < 0 || columnIndex >= Columns.Count) return System.Drawing.Rectangle.Empty;
            var top = RowsTop;
            var first = FirstShownRow();
            if (row < first) return System.Drawing.Rectangle.Empty;
            for (var i = first; i < row; i++) if (Rows[i].Visible) top += Rows[i].Height;
            var shown = GetColumnDisplayRectangle(columnIndex, false);
            return shown.Width > 0 ? new System.Drawing.Rectangle(shown.X, top, shown.Width, Rows[row].Height) : System.Drawing.Rectangle.Empty;
        }

        private System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn> ShownColumns()
        {
            var columns = new System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn>();
            foreach (System.Windows.Forms.DataGridViewColumn column in Columns) if (column.Visible) columns.Add(column);
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            return columns;
        }
    }
}
