using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// A search box over a grid: while text is typed, the grid shows only the rows in which one of
    /// the added columns contains it (without regard to case). An empty box shows all rows.
    /// </summary>
    public class SearchTextEdit : BrarovoTextEdit
    {
        private readonly List<GridColumn> columns = new List<GridColumn>();

        /// <summary>
        /// The grid whose rows are searched.
        /// </summary>
        public GridControl Grid { get; set; }

        /// <summary>
        /// Searches the column too (a column added twice is searched once).
        /// </summary>
        public void Add(GridColumn column)
        {
            if (!columns.Contains(column))
            {
                columns.Add(column);
                ApplyFilter();
            }
        }

        public void Remove(GridColumn column)
        {
            if (columns.Remove(column))
            {
                ApplyFilter();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ApplyFilter();
        }

        private void ApplyFilter()
        {
            var view = Grid == null ? null : Grid.MainView as ColumnView;
            if (view == null)
            {
                return;
            }

            var text = base.Text;
            view.ActiveFilterString = string.IsNullOrEmpty(text) || columns.Count == 0
                ? string.Empty
                : string.Join(" Or ", columns.Select(c => string.Format("Contains([{0}], '{1}')", c.FieldName, text.Replace("'", "''"))));
        }
    }
}
