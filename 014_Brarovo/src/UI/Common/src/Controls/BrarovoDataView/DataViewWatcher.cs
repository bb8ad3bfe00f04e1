using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Brarovo.UI.Common.src.Controls.BrarovoDataView
{
    /// <summary>
    /// Keeps the grid and the tree of a data view alike: when the view switches, the columns of the
    /// view being shown take those of the one being hidden; the column menu lists the columns and
    /// shows or hides each in both views.
    /// </summary>
    public class DataViewWatcher
    {
        private readonly BrarovoDataViewControl dataView;
        private readonly TreeList treeList;
        private readonly ContextMenuStrip columnMenu;

        public DataViewWatcher(BrarovoDataViewControl dataView, TreeList treeList, ContextMenuStrip columnMenu)
        {
            this.dataView = dataView;
            this.treeList = treeList;
            this.columnMenu = columnMenu;
            dataView.OnSwitchDataView += (state, needRebuild) => SwithchDataView();
            columnMenu.Opening += (sender, e) => BuildColumnMenu();
        }

        private GridView GridView
        {
            get { return (GridView)dataView.MainView; }
        }

        /// <summary>Brings the shown view's columns in line with the other view's.</summary>
        public void SwithchDataView()
        {
            if (dataView.DataViewState == BrarovoDataViewState.TreeList)
            {
                foreach (GridColumn column in GridView.Columns)
                    TreeListColumnBuilder.UpdateTreeListColumn(column, treeList);
                TreeListBuilder.UpdateTreeList(treeList, GridView);
            }
            else
            {
                foreach (TreeListColumn column in treeList.Columns.Cast<TreeListColumn>().ToList())
                {
                    if (GridView.Columns.Cast<GridColumn>().Any(c => c.Name == column.Name))
                        GridViewColumnBuilder.UpdateGridViewColumn(column, GridView);
                }
            }
        }

        private void BuildColumnMenu()
        {
            columnMenu.Items.Clear();
            foreach (GridColumn column in GridView.Columns)
            {
                if (!column.OptionsColumn.ShowInCustomizationForm)
                    continue;
                var gridColumn = column;
                var item = new ToolStripMenuItem(string.IsNullOrEmpty(column.CustomizationCaption) ? column.Caption : column.CustomizationCaption)
                {
                    Checked = column.Visible,
                    CheckOnClick = true
                };
                item.CheckedChanged += (sender, e) => SetColumnVisible(gridColumn, item.Checked);
                columnMenu.Items.Add(item);
            }
        }

        private void SetColumnVisible(GridColumn column, bool visible)
        {
            column.Visible = visible;
            var treeColumn = treeList.Columns.Cast<TreeListColumn>().FirstOrDefault(c => c.Name == column.Name);
            if (treeColumn != null)
                treeColumn.Visible = visible;
        }
    }
}
