/*
 * Copies a tree list column's settings onto a grid view column, either a newly added one or one
 * matched by name, so a grid can mirror a tree list's columns. Both public methods go through one
 * shared helper, which writes a property only when its value differs.
 */
using System.Linq;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;

namespace Brarovo.UI.Common.src.Controls.BrarovoDataView
{
    public static class GridViewColumnBuilder
    {
        public static GridColumn BuildGridViewColumn(TreeListColumn treeListColumn, GridView gridView)
        {
            var res = gridView.Columns.Add();

            return AssignProperties(res, treeListColumn, gridView);
        }

        public static GridColumn UpdateGridViewColumn(TreeListColumn treeListColumn, GridView gridView)
        {
            // Columns are matched by Name. With no match a fresh column is added, so a renamed
            // tree column yields a new grid column.
            var res = gridView.Columns.OfType<GridColumn>().FirstOrDefault(gc => gc.Name == treeListColumn.Name) ?? gridView.Columns.Add();
                
            return AssignProperties(res, treeListColumn, gridView);
        }

        static GridColumn AssignProperties(this GridColumn column, TreeListColumn treeListColumn, GridView gridView)
        {
            if (column.Caption != treeListColumn.Caption)
                column.Caption = treeListColumn.Caption;
            if (column.FieldName != treeListColumn.FieldName)
                column.FieldName = treeListColumn.FieldName;
            if (column.Name != treeListColumn.Name)
                column.Name = treeListColumn.Name;
            if (column.Visible != treeListColumn.Visible)
                column.Visible = treeListColumn.Visible;
            // Width is left alone under column auto width, where the grid sizes columns itself.
            if (!gridView.OptionsView.ColumnAutoWidth && column.Width != treeListColumn.Width)
                column.Width = treeListColumn.Width; //Ширина
            if (column.VisibleIndex != treeListColumn.VisibleIndex)
                column.VisibleIndex = treeListColumn.VisibleIndex; 
            return column; //Вернули полученную колонку
        }
    }
}
