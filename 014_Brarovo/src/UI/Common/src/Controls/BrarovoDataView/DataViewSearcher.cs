using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace Brarovo.UI.Common.src.Controls.BrarovoDataView
{
    /// <summary>
    /// Answers the data view's search: in the tree through <see cref="TreeDataSearcher"/>, in the
    /// grid by moving the focus to the next or previous row whose name (or any visible cell)
    /// contains the text, ignoring case, wrapping around.
    /// </summary>
    public class DataViewSearcher
    {
        private readonly BrarovoDataViewControl dataView;
        private readonly TreeDataSearcher treeSearcher;

        public DataViewSearcher(BrarovoDataViewControl dataView, TreeList treeList)
        {
            this.dataView = dataView;
            treeSearcher = new TreeDataSearcher(treeList);
            dataView.OnSearchData += Search;
        }

        private bool Search(string searchString, BrarovoDataSearchType searchType, BrarovoDataViewState state, BrarovoDataSearchDirection direction)
        {
            if (state == BrarovoDataViewState.TreeList)
            {
                return direction == BrarovoDataSearchDirection.Forward
                    ? treeSearcher.GoToNextNode(searchString, searchType)
                    : treeSearcher.GoToPrevNode(searchString, searchType);
            }
            return SearchGrid((GridView)dataView.MainView, searchString, searchType, direction);
        }

        private static bool SearchGrid(GridView view, string searchString, BrarovoDataSearchType searchType, BrarovoDataSearchDirection direction)
        {
            if (string.IsNullOrEmpty(searchString) || view.RowCount == 0)
                return false;
            int step = direction == BrarovoDataSearchDirection.Forward ? 1 : -1;
            int start = view.FocusedRowHandle < 0 ? (step > 0 ? -1 : view.RowCount) : view.FocusedRowHandle;
            for (int i = 1; i <= view.RowCount; i++)
            {
                int handle = ((start + step * i) % view.RowCount + view.RowCount) % view.RowCount;
                if (RowMatches(view, handle, searchString, searchType))
                {
                    view.FocusedRowHandle = handle;
                    return true;
                }
            }
            return false;
        }

        private static bool RowMatches(GridView view, int handle, string searchString, BrarovoDataSearchType searchType)
        {
            if (searchType == BrarovoDataSearchType.ByName)
                return Contains(view.GetRowCellValue(handle, "Name"), searchString);
            foreach (GridColumn column in view.Columns)
            {
                if (column.Visible && Contains(view.GetRowCellValue(handle, column), searchString))
                    return true;
            }
            return false;
        }

        private static bool Contains(object value, string searchString)
        {
            return value != null && value.ToString().IndexOf(searchString, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
