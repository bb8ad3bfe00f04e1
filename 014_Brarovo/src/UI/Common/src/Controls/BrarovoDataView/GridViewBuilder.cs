using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common.src.Controls.BrarovoDataView
{
    /// <summary>
    /// Prepares the grid view of a data view: the record keys (Id, ParentId) that link the rows
    /// into a tree are kept hidden, as in the tree list built from it.
    /// </summary>
    public static class GridViewBuilder
    {
        public static void BuildGridView(GridView gridView)
        {
            foreach (GridColumn column in gridView.Columns)
            {
                if (column.FieldName == "Id" || column.FieldName == "ParentId")
                    column.Visible = false;
            }
        }
    }
}
