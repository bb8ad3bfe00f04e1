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
        private FlowLayoutPanel toolbar;
        private DateEdit dateFrom;
        private DateEdit dateTo;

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
            // The list only shows its records: a click focuses a row and a double click opens it.
            view.OptionsBehavior.Editable = false;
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

        /// <summary>
        /// A button above the list that runs the action.
        /// </summary>
        public SimpleButton AddButton(string text, Action action)
        {
            var button = new SimpleButton { Text = text, AutoSize = true };
            button.Click += (sender, e) => action();
            Toolbar.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Shows a period above the list; the loader reads it through <see cref="DateFrom"/> and
        /// <see cref="DateTo"/>.
        /// </summary>
        public void AddPeriod(DateTime from, DateTime to)
        {
            dateFrom = new DateEdit { DateTime = from };
            dateTo = new DateEdit { DateTime = to };
            Toolbar.Controls.Add(dateFrom);
            Toolbar.Controls.Add(dateTo);
        }

        public DateTime DateFrom
        {
            get { return dateFrom != null ? dateFrom.DateTime : DateTime.MinValue; }
            set { dateFrom.DateTime = value; }
        }

        public DateTime DateTo
        {
            get { return dateTo != null ? dateTo.DateTime : DateTime.MaxValue; }
            set { dateTo.DateTime = value; }
        }

        private FlowLayoutPanel Toolbar
        {
            get
            {
                if (toolbar == null)
                {
                    toolbar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
                    Controls.Add(toolbar);
                }
                return toolbar;
            }
        }

        public T FocusedRecord
        {
            get { return view.GetFocusedRow() as T; }
        }

        /// <summary>Opens the focused record; the list is then loaded again, so that it shows what the opener saved.</summary>
        public void OpenFocused()
        {
            var record = FocusedRecord;
            if (record != null && open != null)
            {
                open(record);
                Reload();
            }
        }
    }
}
