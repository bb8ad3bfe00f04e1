using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraGrid.Views.Base;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
    /// <summary>
    /// Keeps the focused and selected rows of a grid view across a reload of its data: the rows
    /// are remembered when the saver is created and found again (by the comparison given, else by
    /// Equals) when it is disposed.
    /// </summary>
    public sealed class GridSelectionSaver<T> : IDisposable where T : class
    {
        private readonly ColumnView view;
        private readonly Func<T, T, bool> equals;
        private readonly T focused;
        private readonly List<T> selected;

        public GridSelectionSaver(ColumnView view)
            : this(view, null)
        {
        }

        public GridSelectionSaver(ColumnView view, Func<T, T, bool> equals)
        {
            this.view = view;
            this.equals = equals ?? ((first, second) => Equals(first, second));
            focused = view.GetRow(view.FocusedRowHandle) as T;
            selected = view.GetSelectedRows().Select(handle => view.GetRow(handle) as T).Where(row => row != null).ToList();
        }

        public void Dispose()
        {
            var handles = Enumerable.Range(0, view.RowCount).ToList();
            if (focused != null)
            {
                foreach (var handle in handles.Where(handle => Matches(handle, focused)).Take(1))
                {
                    view.FocusedRowHandle = handle;
                }
            }

            if (selected.Count > 0)
            {
                view.ClearSelection();
                foreach (var handle in handles.Where(handle => selected.Any(row => Matches(handle, row))))
                {
                    view.SelectRow(handle);
                }
            }
        }

        private bool Matches(int handle, T row)
        {
            var current = view.GetRow(handle) as T;
            return current != null && equals(current, row);
        }
    }
}
