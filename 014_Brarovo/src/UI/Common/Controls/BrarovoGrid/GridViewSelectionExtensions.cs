using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
    /// <summary>
    /// Typed access to the selected rows of a grid view.
    /// </summary>
    public static class GridViewSelectionExtensions
    {
        /// <summary>
        /// The data records of the selected rows, in selection order; group rows and records of
        /// other types are left out.
        /// </summary>
        public static List<T> GetSelectedRecords<T>(this ColumnView view) where T : class
        {
            return view.GetSelectedRows().Select(rowHandle => view.GetRow(rowHandle) as T).Where(record => record != null).ToList();
        }

        /// <summary>Selects the row that shows the record (nothing when the view does not show it).</summary>
        public static void SelectRow<T>(this ColumnView view, T record) where T : class
        {
            for (var rowHandle = 0; rowHandle < view.RowCount; rowHandle++)
            {
                if (Equals(view.GetRow(rowHandle), record))
                {
                    view.SelectRow(rowHandle);
                    return;
                }
            }
        }
    }
}
