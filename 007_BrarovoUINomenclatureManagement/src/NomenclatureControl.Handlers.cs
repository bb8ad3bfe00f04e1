using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using Resources = Brarovo.UI.NomenclatureManagement.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// The handlers the designer and the other parts hang on the tree, the grid, the buttons and
    /// the menus, and the selection and column helpers they share.
    /// </summary>
    public partial class NomenclatureControl : XtraUserControl, ISupportAsyncUpdate, IBrarovoRefresh
    {
        private static readonly ILog log = LogFactory.Instance.GetLogger(typeof(NomenclatureControl));

        /// <summary>
        /// Set while a column change is copied from the tree to the grid or back, so the copy does
        /// not echo.
        /// </summary>
        private bool syncingColumns;

        #region Columns

        /// <summary>
        /// The column set of the tab's product type, or the full set when the tab shows every type
        /// or the type has no set of its own.
        /// </summary>
        private Dictionary<string, NomenclatureColumn> GetColumns()
        {
            Dictionary<string, NomenclatureColumn> columns;
            if (productType != null && NomenclatureColumnList.INSTANCE.ListByType.TryGetValue(productType, out columns))
            {
                return columns;
            }
            return NomenclatureColumnList.INSTANCE.List;
        }

        private static NomenclatureColumn ColumnByFieldName(string fieldName)
        {
            NomenclatureColumn column;
            return fieldName != null && NomenclatureColumnList.INSTANCE.List.TryGetValue(fieldName, out column) ? column : null;
        }

        /// <summary>
        /// The tree and grid columns this tab built for the column; false when one is missing
        /// (the order column has no grid column).
        /// </summary>
        private static bool TryGetTabColumns(NomenclatureColumn column, out TreeListColumn treeColumn, out GridColumn gridColumn)
        {
            treeColumn = null;
            gridColumn = null;
            var tabId = TabManager.INSTANCE.GetCurrentTabId();
            return column != null && tabId != null
                   && column.TreeColumn.TryGetValue(tabId, out treeColumn)
                   && column.GridColumn.TryGetValue(tabId, out gridColumn);
        }

        /// <summary>
        /// The grid columns take the widths and sort orders of the tree columns.
        /// </summary>
        private void AdjustGridColumn()
        {
            foreach (var column in GetColumns().Values)
            {
                TreeListColumn treeColumn;
                GridColumn gridColumn;
                if (TryGetTabColumns(column, out treeColumn, out gridColumn))
                {
                    gridColumn.Width = treeColumn.Width;
                    gridColumn.SortOrder = NomenclatureHelper.GetDortOrderBySortOrder(treeColumn.SortOrder);
                }
            }
        }

        /// <summary>
        /// Copies visibility and position of every column from the view the user changed to the
        /// other one, and sets the checks of the columns menu to match. The name column keeps its
        /// own grid visibility, as in PopulateColumns.
        /// </summary>
        private void SyncColumnsLayout(bool fromTree)
        {
            if (syncingColumns || updateInProgress)
            {
                return;
            }
            syncingColumns = true;
            try
            {
                foreach (var column in GetColumns().Values)
                {
                    TreeListColumn treeColumn;
                    GridColumn gridColumn;
                    if (!TryGetTabColumns(column, out treeColumn, out gridColumn) || column == NomenclatureColumnList.name)
                    {
                        continue;
                    }
                    if (fromTree)
                    {
                        gridColumn.VisibleIndex = treeColumn.VisibleIndex;
                    }
                    else
                    {
                        treeColumn.VisibleIndex = gridColumn.VisibleIndex;
                        treeColumn.Visible = gridColumn.Visible;
                    }
                    foreach (ToolStripItem item in contextMenuColumns.Items)
                    {
                        var menuItem = item as ToolStripMenuItem;
                        if (menuItem != null && Equals(item.Tag, column))
                        {
                            menuItem.Checked = treeColumn.VisibleIndex >= 0;
                        }
                    }
                }
            }
            finally
            {
                syncingColumns = false;
            }
        }

        private void SyncColumnWidth(NomenclatureColumn column, int width)
        {
            if (column == null || syncingColumns)
            {
                return;
            }
            syncingColumns = true;
            try
            {
                column.Width = width;
                TreeListColumn treeColumn;
                GridColumn gridColumn;
                if (TryGetTabColumns(column, out treeColumn, out gridColumn))
                {
                    treeColumn.Width = width;
                    gridColumn.Width = width;
                }
            }
            finally
            {
                syncingColumns = false;
            }
        }

        private void treeList_ColumnWidthChanged(object sender, DevExpress.XtraTreeList.ColumnChangedEventArgs e)
        {
            SyncColumnWidth(ColumnByFieldName(e.Column.FieldName), e.Column.Width);
        }

        private void gridView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            SyncColumnWidth(ColumnByFieldName(e.Column.FieldName), e.Column.Width);
        }

        private void treeList_ColumnChanged(object sender, DevExpress.XtraTreeList.ColumnChangedEventArgs e)
        {
            SyncColumnsLayout(true);
        }

        private void gridView_ColumnChanged(object sender, EventArgs e)
        {
            SyncColumnsLayout(false);
        }

        /// <summary>
        /// A column dragged to another place or off the grid header.
        /// </summary>
        private void gridView_DragObjectDrop(object sender, DragObjectDropEventArgs e)
        {
            SyncColumnsLayout(false);
        }

        private void treeList_EndSorting(object sender, EventArgs e)
        {
            if (syncingColumns || updateInProgress)
            {
                return;
            }
            syncingColumns = true;
            try
            {
                foreach (var column in GetColumns().Values)
                {
                    TreeListColumn treeColumn;
                    GridColumn gridColumn;
                    if (TryGetTabColumns(column, out treeColumn, out gridColumn))
                    {
                        gridColumn.SortOrder = NomenclatureHelper.GetDortOrderBySortOrder(treeColumn.SortOrder);
                    }
                }
            }
            finally
            {
                syncingColumns = false;
            }
        }

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            if (syncingColumns || updateInProgress)
            {
                return;
            }
            syncingColumns = true;
            try
            {
                foreach (var column in GetColumns().Values)
                {
                    TreeListColumn treeColumn;
                    GridColumn gridColumn;
                    if (TryGetTabColumns(column, out treeColumn, out gridColumn))
                    {
                        treeColumn.SortOrder = NomenclatureHelper.GetDortOrderBySortOrder(gridColumn.SortOrder);
                    }
                }
            }
            finally
            {
                syncingColumns = false;
            }
        }

        /// <summary>
        /// Rows the filter hides leave the selection, so the tree selection follows the rows still
        /// selected in the grid.
        /// </summary>
        private void gridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (IsGridViewMode)
            {
                SetTreeSelectionFromGrid();
            }
        }

        /// <summary>
        /// A check of the columns menu shows or hides its column in both views.
        /// </summary>
        private void mItem_Click(object sender, EventArgs e)
        {
            var item = (ToolStripMenuItem)sender;
            var column = item.Tag as NomenclatureColumn;
            if (column != null)
            {
                helper.SetColumnVisibility(item, column);
            }
        }

        /// <summary>
        /// The main-menu check column is read-only: it shows the flag of the record, checked or not.
        /// </summary>
        private void NomenclatureControl_QueryValueByCheckState(object sender, QueryValueByCheckStateEventArgs e)
        {
            e.Value = e.CheckState == CheckState.Checked;
            e.Handled = true;
        }

        /// <summary>
        /// Groups come before products in either direction; within a kind the cell values are
        /// compared, text without regard to case.
        /// </summary>
        private void treeList_CompareNodeValues(object sender, CompareNodeValuesEventArgs e)
        {
            var item1 = helper.DataRecordByNode(e.Node1);
            var item2 = helper.DataRecordByNode(e.Node2);
            if (item1 != null && item2 != null && item1.IsCategory != item2.IsCategory)
            {
                var groupsFirst = item1.IsCategory ? -1 : 1;
                e.Result = e.SortOrder == SortOrder.Descending ? -groupsFirst : groupsFirst;
                return;
            }

            var value1 = e.Node1 == null ? null : e.Node1[e.Column];
            var value2 = e.Node2 == null ? null : e.Node2[e.Column];
            var text1 = value1 as string;
            var text2 = value2 as string;
            if (text1 != null || text2 != null)
            {
                e.Result = string.Compare(text1 ?? string.Empty, text2 ?? string.Empty, StringComparison.CurrentCultureIgnoreCase);
            }
            else
            {
                e.Result = System.Collections.Comparer.Default.Compare(value1, value2);
            }
        }

        #endregion

        #region Selection

        private NomenclatureListItem DataRecordByRowHandle(int rowHandle)
        {
            return gridView.GetRow(rowHandle) as NomenclatureListItem;
        }

        /// <summary>
        /// Selects the grid rows of the given ids, the first of them focused; with clear set the
        /// old selection is dropped first.
        /// </summary>
        private void SetGridSelection(List<Guid> ids, bool clear)
        {
            if (clear)
            {
                gridView.ClearSelection();
            }
            var focused = false;
            for (var i = 0; i < gridRecords.Count; i++)
            {
                if (!ids.Contains(gridRecords[i].Id))
                {
                    continue;
                }
                var rowHandle = gridView.GetRowHandle(i);
                if (!focused)
                {
                    gridView.FocusedRowHandle = rowHandle;
                    focused = true;
                }
                gridView.SelectRow(rowHandle);
            }
        }

        /// <summary>
        /// Selects the tree nodes of the given ids, the first of them focused; with clear set the
        /// old selection is dropped first, with makeVisible the focused node is scrolled to.
        /// </summary>
        private void SetTreeSelection(List<Guid> ids, bool clear, bool makeVisible)
        {
            if (clear)
            {
                foreach (TreeListNode node in treeList.Selection)
                {
                    node.Selected = false;
                }
                treeList.Selection.Clear();
            }

            TreeListNode first = null;
            foreach (TreeListNode node in treeList.GetNodeList())
            {
                var record = helper.DataRecordByNode(node);
                if (record == null || !ids.Contains(record.Id) || treeList.Selection.Contains(node))
                {
                    continue;
                }
                node.Selected = true;
                treeList.Selection.Add(node);
                if (first == null)
                {
                    first = node;
                }
            }

            if (first != null)
            {
                treeList.FocusedNode = first;
                if (makeVisible)
                {
                    treeList.MakeNodeVisible(first);
                }
            }
        }

        private void SetGridSelectionFromTreeList()
        {
            SetGridSelection(helper.GetSelectedRecordsByNodes(null).Where(record => record != null).Select(record => record.Id).ToList(), true);
        }

        private void SetTreeSelectionFromGrid()
        {
            SetTreeSelection(gridView.GetSelectedRecords<NomenclatureListItem>().Where(record => record != null).Select(record => record.Id).ToList(), true, false);
        }

        /// <summary>
        /// The selected nodes with everything below them, each once.
        /// </summary>
        private List<TreeListNode> GetSelectedNodesRecursive()
        {
            var result = new List<TreeListNode>();
            var seen = new HashSet<TreeListNode>();
            void Add(TreeListNode node)
            {
                if (!seen.Add(node))
                {
                    return;
                }
                result.Add(node);
                foreach (TreeListNode child in node.Nodes)
                {
                    Add(child);
                }
            }
            foreach (TreeListNode node in treeList.Selection)
            {
                Add(node);
            }
            return result;
        }

        private void treeList_SelectionChanged(object sender, EventArgs e)
        {
            UpdateButtonsState();
        }

        /// <summary>
        /// In the grid view the tree selection follows the grid, since printing and group actions
        /// read the tree selection.
        /// </summary>
        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (IsGridViewMode && !updateInProgress)
            {
                SetTreeSelectionFromGrid();
            }
        }

        /// <summary>
        /// The focused grid record focuses its tree node, so the editor and the price panel follow
        /// the grid too.
        /// </summary>
        private void gridView_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            var item = e.FocusedDataRecord as NomenclatureListItem;
            if (item == null || updateInProgress || !IsGridViewMode)
            {
                return;
            }
            var node = treeList.FindNodeByKeyID(item.Id);
            if (node != null)
            {
                treeList.FocusedNode = node;
            }
        }

        /// <summary>
        /// Groups get the main-menu mark when a product below them, not deleted, is in the main
        /// menu.
        /// </summary>
        public void UpdateCategorysIncludedInMainMenu()
        {
            var included = new HashSet<Guid>();
            foreach (var item in records.Values.ToList())
            {
                if (item.IsCategory || item.Deleted || !item.IncludedInMainMenu)
                {
                    continue;
                }
                var parent = GetItemById(item.ParentId);
                while (parent != null && included.Add(parent.Id))
                {
                    parent = GetItemById(parent.ParentId);
                }
            }
            foreach (var item in records.Values.ToList())
            {
                if (item.IsCategory)
                {
                    item.IncludedInMainMenu = included.Contains(item.Id);
                }
            }
        }

        #endregion

        #region Search

        private void stripSearchControl_OnRefreshSearch()
        {
            SearchInTree(true, true);
        }

        private void stripSearchControl_OnSearchNext()
        {
            SearchInTree(true, false);
        }

        private void stripSearchControl_OnSearchPrevious()
        {
            SearchInTree(false, false);
        }

        /// <summary>
        /// Searches the tree from the focused node (the first node when none is focused) and
        /// remembers the text, so a longer text after a failed search is not searched again.
        /// </summary>
        private void SearchInTree(bool forward, bool acceptFirst)
        {
            var text = stripSearchControl.SearchString;
            if (IsTreeViewMode && !string.IsNullOrEmpty(text) && treeList.Nodes.Count > 0)
            {
                if (treeList.FocusedNode == null)
                {
                    treeList.FocusedNode = treeList.Nodes.FirstNode;
                    acceptFirst = true;
                }
                if (forward)
                {
                    helper.FindNextTreeRecord(text, acceptFirst);
                }
                else
                {
                    helper.FindPrevTreeRecord(text, acceptFirst);
                }
            }
            stripSearchControl.LastSearchValue = text;
        }

        #endregion

        #region Create, edit, copy, delete

        /// <summary>
        /// The record of the focused row of the view shown.
        /// </summary>
        private NomenclatureListItem GetFocusedItem()
        {
            if (IsGridViewMode)
            {
                return DataRecordByRowHandle(gridView.FocusedRowHandle);
            }
            return treeList.FocusedNode == null ? null : helper.DataRecordByNode(treeList.FocusedNode);
        }

        /// <summary>
        /// The group new items go to: the focused group, the group of the focused product, or the
        /// root (Guid.Empty).
        /// </summary>
        private Guid GetFocusedGroupId()
        {
            var item = GetFocusedItem();
            if (item == null)
            {
                return Guid.Empty;
            }
            return item.IsCategory ? item.Id : item.ParentId;
        }

        private void CreateNode()
        {
            if (disabled || !CanEditNomenclature())
            {
                return;
            }
            windowProductManager.ShowForNewProduct(GetFocusedGroupId(), productType ?? ProductType.GOODS, string.Empty);
        }

        private void CreateGroup()
        {
            if (disabled || !NomenclatureHelper.CanEditGroups())
            {
                return;
            }
            using (var form = new GroupEditor(GetFocusedGroupId(), true))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// A group opens the group editor, a product its card.
        /// </summary>
        private void EditFocusedItem()
        {
            var item = GetFocusedItem();
            if (item == null || disabled)
            {
                return;
            }
            if (item.IsCategory)
            {
                using (var form = new GroupEditor(item.Id, false))
                {
                    form.ShowDialog(this);
                }
            }
            else
            {
                windowProductManager.ShowForExistingProduct(item.Id);
            }
        }

        /// <summary>
        /// Deletes the items, or restores them when restore is set, after the user agrees. An item
        /// of a deleted group that is not restored with it cannot be restored.
        /// </summary>
        private void DeleteOrUndeleteNomenclatureItems(List<Guid> ids, bool restore)
        {
            if (disabled || ids.Count == 0)
            {
                return;
            }

            var products = ids.Where(id => EntityManager.INSTANCE.Contains<Product>(id))
                .Select(id => EntityManager.INSTANCE.Get<Product>(id))
                .Where(product => product.Deleted == restore)
                .ToList();
            var groups = ids.Where(id => EntityManager.INSTANCE.Contains<ProductGroup>(id))
                .Select(id => EntityManager.INSTANCE.Get<ProductGroup>(id))
                .Where(group => group.Deleted == restore)
                .ToList();
            if (products.Count + groups.Count == 0)
            {
                return;
            }

            if (restore)
            {
                var restoredGroupIds = new HashSet<Guid>(groups.Select(group => group.Id));
                var inDeletedGroup = products.Cast<ProductTreeEntity>().Concat(groups)
                    .Any(entity => entity.Parent != null && entity.Parent.Deleted && !restoredGroupIds.Contains(entity.Parent.Id));
                if (inDeletedGroup)
                {
                    GuiUtil.ShowErrorMessage(this, Resources.ImpossibleRestoreItemForDeletedGroupText);
                    return;
                }

                string question;
                if (products.Count + groups.Count > 1)
                    question = string.Format(Resources.NomenclatureControlRestoreSeveralElementsQuestionMask, products.Count + groups.Count);
                else if (groups.Count == 1)
                    question = string.Format(Resources.NomenclatureControlRestoreGroupQuestionMask, groups[0].NameLocal);
                else
                    question = string.Format(Resources.NomenclatureControlRestoreProductQuestionMask, products[0].NameLocal);
                if (GuiUtil.ShowYesNoMessageBox(this, question) != DialogResult.Yes)
                {
                    return;
                }
                new AsyncCallHelper(this).Call(ServiceClientFactory.ProductsService.UndeleteProductsAndGroups(products, groups, false));
            }
            else
            {
                if (!GuiUtil.ShowDeleteMessageBox(this, products.Count + groups.Count > 1))
                {
                    return;
                }
                new AsyncCallHelper(this).Call(ServiceClientFactory.ProductsService.DeleteProductsAndGroups(products, groups));
            }
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            CreateNode();
        }

        private void buttonCreateGroup_Click(object sender, EventArgs e)
        {
            CreateGroup();
        }

        /// <summary>
        /// The actions button opens the actions menu below it.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            contextMenuActions.Show(buttonEdit, new Point(0, buttonEdit.Height));
        }

        /// <summary>
        /// The view button opens the view menu below it.
        /// </summary>
        private void buttonSwitchView_Click(object sender, EventArgs e)
        {
            contextMenuView.Show(buttonSwitchView, new Point(0, buttonSwitchView.Height));
        }

        private void toolStripMenuItemEdit_Click(object sender, EventArgs e)
        {
            EditFocusedItem();
        }

        /// <summary>
        /// Opens the card of a copy of the focused product under a new id.
        /// </summary>
        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            var item = GetFocusedItem();
            if (item == null || item.IsCategory || disabled || !CanEditNomenclature())
            {
                return;
            }
            windowProductManager.ShowForProductCopy(item.Id, Guid.NewGuid());
        }

        private void toolStripMenuItemPrintAllACsReport_Click(object sender, EventArgs e)
        {
            helper.ShowAllACsReport();
        }

        private void toolStripMenuItemShowEmptyFolders_Click(object sender, EventArgs e)
        {
            UpdateData();
            SetFocusToGridOrTree();
        }

        #endregion

        #region Mouse

        private void treeList_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = selectionNodes.Count > 0 && CanEditNomenclature() ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// A right click on a node not yet selected selects it alone, then opens the actions menu.
        /// </summary>
        private void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            var hitInfo = treeList.CalcHitInfo(e.Location);
            if (hitInfo != null && hitInfo.Node != null && !treeList.Selection.Contains(hitInfo.Node))
            {
                SetTreeSelection(new List<Guid> { helper.DataRecordByNode(hitInfo.Node).Id }, true, false);
            }
            contextMenuActions.Show(treeList, e.Location);
        }

        private void treeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            var hitInfo = treeList.CalcHitInfo(e.Location);
            if (hitInfo == null || hitInfo.Node != null)
            {
                EditFocusedItem();
            }
        }

        private void gridView_Click(object sender, EventArgs e)
        {
            SetFocusToGridOrTree();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            EditFocusedItem();
        }

        /// <summary>
        /// Group rows keep the grid's own drawing.
        /// </summary>
        private void gridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// The price panel works for head offices only; elsewhere it is hidden.
        /// </summary>
        private void SetPriceListPanelState()
        {
            dockPanelPriceList.Visibility = VisualConfiguration.INSTANCE.IsChain ? DockVisibility.AutoHide : DockVisibility.Hidden;
        }
    }
}
