using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI
{
    /// <summary>
    /// A list screen: one grid row per record that the loader returns, one column per named
    /// property; a double click opens the focused record where the screen gives an opener.
    /// </summary>
    public class EntityListControl<T> : XtraUserControl where T : class
    {
        private readonly Func<IEnumerable<T>> load;
        private readonly Action<T> open;
        private readonly List<T> records = new List<T>();
        private readonly GridControl grid = new GridControl();
        private readonly GridView view = new GridView();

        public EntityListControl(Func<IEnumerable<T>> load, Action<T> open, params string[] fields)
        {
            this.load = load;
            this.open = open;
            foreach (var field in fields)
            {
                var column = view.Columns.AddField(field);
                column.Caption = field;
                column.Visible = true;
                column.VisibleIndex = view.Columns.Count - 1;
            }
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            grid.DataSource = records;
            view.DoubleClick += (sender, e) => OpenFocused();
            Controls.Add(grid);
        }

        public IList<T> Records
        {
            get { return records; }
        }

        public GridView View
        {
            get { return view; }
        }

        /// <summary>
        /// Loads the records again; false when the loader fails or returns nothing to show.
        /// </summary>
        public bool Reload()
        {
            var loaded = load();
            if (loaded == null)
                return false;
            records.Clear();
            records.AddRange(loaded.Where(r => r != null));
            grid.RefreshDataSource();
            return true;
        }

        public T FocusedRecord
        {
            get { return view.GetFocusedRow() as T; }
        }

        public void OpenFocused()
        {
            var record = FocusedRecord;
            if (record != null && open != null)
                open(record);
        }
    }
}
