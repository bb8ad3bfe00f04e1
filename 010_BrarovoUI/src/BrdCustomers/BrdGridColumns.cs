using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// Columns of an add/edit list's grid view, by field name.
    /// </summary>
    public class BrdGridColumns
    {
        private readonly GridView view;

        public BrdGridColumns(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Binds the column shown for oldFieldName to newFieldName.
        /// </summary>
        public void Replace(string oldFieldName, string newFieldName)
        {
            var column = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().FirstOrDefault(c => c.FieldName == oldFieldName);
            if (column != null)
            {
                column.FieldName = newFieldName;
            }
        }
    }
}
