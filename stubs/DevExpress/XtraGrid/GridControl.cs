// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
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
        public System.Collections.Generic.List<global::DevExpress.XtraGrid.Views.Base.BaseView> ViewCollection { get; } = new System.Collections.Generic.List<global::DevExpress.XtraGrid.Views.Base.BaseView>();
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItemsValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get => repositoryItemsValue ?? (repositoryItemsValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemCollection()); set => repositoryItemsValue = value; }
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int InvalidRowHandle = int.MinValue;

        private readonly System.Windows.Forms.DataGridView table;
        private global::DevExpress.XtraGrid.Views.Base.BaseView mainView;
        private object dataSource;
        private bool showing;
        private System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn> shownColumns = new System.Collections.Generic.List<global::DevExpress.XtraGrid.Columns.GridColumn>();

        public GridControl()
        {
            table = new System.Windows.Forms.DataGridView
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
            };
            table.CurrentCellChanged += (s, e) =>
            {
                if (!showing && table.CurrentCell != null && mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view)
                {
                    view.FocusedRowHandle = table.CurrentCell.RowIndex;
                    // The cell the user moves to is the view's focused cell: its column too.
                    if (table.CurrentCell.ColumnIndex < shownColumns.Count) view.FocusedColumn = shownColumns[table.CurrentCell.ColumnIndex];
                }
            };
            // A key pressed on the rows is the view's key-down too.
            table.KeyDown += (s, e) => (mainView as global::DevExpress.XtraGrid.Views.Base.ColumnView)?.RaiseKeyDown(e);
            table.MouseUp += (s, e) =>
            {
                // A button released over the rows is the view's mouse-up too.
                (mainView as global::DevExpress.XtraGrid.Views.Grid.GridView)?.RaiseMouseUp(e);
                if (e.Button == System.Windows.Forms.MouseButtons.Right && mainView is global::DevExpress.XtraGrid.Views.Grid.GridView grid)
                    grid.ShowPopupMenu(table, e.Location);
            };
            Controls.Add(table);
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
                dataSource = value;
                if (mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view)
                    view.FocusedRowHandle = view.RowCount > 0 ? 0 : InvalidRowHandle;
                ShowRows();
                mainView?.RaiseDataSourceChanged();
            }
        }

        /// <summary>Shows the main view's visible columns and its rows.</summary>
        public void ShowRows()
        {
            if (!(mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view)) return;
            showing = true;
            try
            {
                var columns = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(view.Columns, c => c.Visible), c => c.VisibleIndex));
                table.Rows.Clear();
                table.Columns.Clear();
                shownColumns = columns;
                foreach (var column in columns)
                    table.Columns.Add(column.FieldName ?? column.Name ?? string.Empty, string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption);
                // With no visible column (e.g. all grouped or hidden) there is nothing to show.
                for (int row = 0; columns.Count > 0 && row < view.RowCount; row++)
                {
                    var values = new object[columns.Count];
                    for (int i = 0; i < columns.Count; i++) values[i] = view.GetRowCellValue(row, columns[i]);
                    table.Rows.Add(values);
                }
                ShowFocusedRow();
            }
            finally { showing = false; }
        }

        internal void ShowFocusedRow()
        {
            if (!(mainView is global::DevExpress.XtraGrid.Views.Base.ColumnView view)) return;
            var handle = view.FocusedRowHandle;
            if (handle < 0 || handle >= table.Rows.Count || table.Columns.Count == 0) return;
            var wasShowing = showing;
            showing = true;
            try { table.CurrentCell = table.Rows[handle].Cells[0]; }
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
