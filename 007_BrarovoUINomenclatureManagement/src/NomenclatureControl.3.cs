/*
 * Runs the nomenclature tree and grid: dragging products and groups into other groups, an in-place
 * product editor in the right split panel, context-menu commands, keyboard handling, building the
 * tree and grid lists from the entity manager, custom cell drawing and a deferred refresh driven
 * by a one-shot timer. Nodes captured in selectionNodes on mouse-down are what BeforeDragNode
 * selects and DragDrop moves. The updateInProgress flag, set while records are rebuilt, keeps the
 * focus, expand and collapse handlers idle. groupOperationInWork postpones refreshes until an up,
 * down or cancel-sorting operation has finished, and pressedKeys tracks the keys currently held.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using Brarovo.Data;
using Brarovo.Framework.Attributes.Access;
using Brarovo.Framework.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Framework.Common;
using Brarovo.Framework.Printing.PrintTemplates;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.UI.Common.Print;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Reporting;
using Brarovo.UI.Common.TemplatesEditing;
using Brarovo.UI.Popups;
using Brarovo.UI.NomenclatureManagement.Properties;
using IPrintable = DevExpress.XtraPrinting.IPrintable;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class NomenclatureControl : XtraUserControl, ISupportAsyncUpdate, IBrarovoRefresh
    {
        #region Drag and drop operations over treeList_*** events

        /// <summary>
        /// Works on the nodes captured in selectionNodes at mouse-down, not on the tree's own
        /// selection. The target group is taken from the node under the cursor: the node itself if
        /// it is a category, the parent of a product node, or Guid.Empty (the root) when there is
        /// no node or a top-level product. For example, dropping onto product P under group G
        /// targets G.
        /// </summary>
        private void treeList_DragDrop(object sender, DragEventArgs e)
        {
            if (selectionNodes.IsEmpty())
            {
                return;
            }
            TreeListHitInfo hitInfo = treeList.CalcHitInfo(treeList.PointToClient(new Point(e.X, e.Y)));
            Guid targetGroupGuid = hitInfo.Node == null ? Guid.Empty :
                helper.DataRecordByNode(hitInfo.Node).IsCategory ?
                helper.DataRecordByNode(hitInfo.Node).Id :
                hitInfo.Node.ParentNode != null ?
                helper.DataRecordByNode(hitInfo.Node.ParentNode).Id : Guid.Empty;
            ICollection<NomenclatureListItem> records = helper.GetSelectedRecordsByNodes(selectionNodes);
            // The move is offered only when no dragged record already sits in the target group and
            // none is the target itself. A single such record, for example dropping group G onto
            // G, cancels the whole move without asking.
            bool hasCopy = !records.Any(record => targetGroupGuid == record.ParentId || targetGroupGuid == record.Id);
            if (hasCopy)
            {
                // A group target is named in the question by the ProductGroup loaded from the
                // entity manager. The root target uses a fixed message.
                string message = targetGroupGuid != Guid.Empty
                    ? String.Format(Resources.NomenclatureControlMoveToGroupQuestionMask,
                                    EntityManager.INSTANCE.Get<ProductGroup>(targetGroupGuid))
                    : Resources.NomenclatureControlMoveToRootMessage;
                if (GuiUtil.ShowWarningMessage(this, message, false) == DialogResult.Yes)
                {
                    // Only the ids are passed on, and all dragged records go to the same target
                    // group in one MoveNode call.
                    List<Guid> copyids =
                        records.Select(record => record.Id).ToList();
                    helper.MoveNode(copyids, targetGroupGuid);
                }
            }
            // Reached on every path past the empty check, so the next drag starts from a fresh
            // mouse-down capture and not from this drop's nodes.
            selectionNodes.Clear();
            treeList.Selection.Clear();
        }

        /// <summary>
        /// Reloads only for a MoveNode change on the node held in movedNode. Clearing movedNode
        /// afterwards keeps later changes to the same node from triggering another reload.
        /// </summary>
        private void treeList_NodeChanged(object sender, NodeChangedEventArgs e)
        {
            if (object.Equals(e.Node, movedNode) && e.ChangeType == NodeChangeTypeEnum.MoveNode)
            {
                UpdateData(true);
                movedNode = null;
            }
        }

        #endregion

        #region Product editor

        /// <summary>
        /// Ignored while a rebuild is running, so repopulating the tree does not open editors, ask
        /// questions or refresh the price list.
        /// </summary>
        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null || updateInProgress)
            {
                return;
            }

            // If the editor shows the previously focused product with unsaved changes and the user
            // does not confirm, focus goes back to the old node. That raises this event again, and
            // that call finds the editor already showing the focused product and returns early.
            ProductEditor editor = GetInplaceProductEditor();
            if (editor != null && e.OldNode != null &&
                editor.Product.Id == helper.DataRecordByNode(e.OldNode).Id && editor.IsChanged &&
                GuiUtil.ContinueWithUnsavedData(this) != DialogResult.Yes)
            {
                treeList.FocusedNode = e.OldNode;
                return;
            }

            NomenclatureListItem focusedItem = helper.DataRecordByNode(e.Node);
            // A node without a record maps to Guid.Empty.
            Guid focusedItemId = (focusedItem == null) ? Guid.Empty : focusedItem.Id;

            // With the editor setting on, there are three cases. With no editor, one is created.
            // An editor for the focused product is kept, and the method returns before the
            // price-list update. An editor for another product is disposed and replaced, and a
            // category leaves the panel empty because ShowProductEditor adds nothing for it.
            if (Brarovo.Common.Config.ShowProductEditor)
            {
                if (editor == null)
                {
                    ShowProductEditor(e);
                }
                else
                {
                    if (editor.Product.Id == focusedItemId)
                    {
                        return;
                    }

                    editor.Dispose();
                    splitContainerControl.Panel2.Controls.Clear();
                    ShowProductEditor(e);
                }
            }
            // The price-list panel receives the node only when the focused id is a product. Groups
            // pass null, which clears it.
            UpdatePriceListPanel(EntityManager.INSTANCE.Contains<Product>(focusedItemId) ? e.Node : null);
        }

        /// <summary>
        /// The right panel must hold at most one control, the editor; two or more throw a
        /// BrarovoException. With the editor setting off this returns null whatever the panel
        /// holds.
        /// </summary>
        private ProductEditor GetInplaceProductEditor()
        {
            if (!Brarovo.Common.Config.ShowProductEditor)
            {
                return null;
            }
            int controlsCount = splitContainerControl.Panel2.Controls.Count;
            if (controlsCount > 1)
            {
                throw new BrarovoException(string.Format("One or zero controls expected, however {0} found.", controlsCount));
            }
            if (controlsCount == 1)
            {
                return (ProductEditor)splitContainerControl.Panel2.Controls[0];
            }
            return null;
        }

        /// <summary>
        /// Acts only in the chain configuration and outside rebuilds and editor display. A hidden
        /// dock panel is not given the product. needPriceListUpdate becomes true when, while the
        /// panel is hidden, focus moves to a product other than lastFocusedProduct, and false when
        /// the same product is refocused or the panel is visible. A null node clears the panel and
        /// leaves both fields as they were.
        /// </summary>
        private void UpdatePriceListPanel(TreeListNode focusedNode)
        {
            if (VisualConfiguration.INSTANCE.IsChain && !updateInProgress && !showingProductEditor)
            {
                if (focusedNode == null)
                {
                    priceListForProduct.SetProduct(null);
                    return;
                }
                Product product = EntityManager.INSTANCE.Get<Product>(helper.DataRecordByNode(focusedNode).Id);
                if (dockPanel1_Container.Visible)
                {
                    priceListForProduct.SetProduct(product);
                }
                needPriceListUpdate = !dockPanel1_Container.Visible && !ReferenceEquals(product, lastFocusedProduct);
                lastFocusedProduct = product;
            }
        }

        /// <summary>
        /// Categories get no editor. The editor is filled by SetDataForExistingProduct and
        /// SetupMainTab before it is added. Dock Fill lets the panel decide its size, so the given
        /// Size does not limit it.
        /// </summary>
        private void ShowProductEditor(FocusedNodeChangedEventArgs e)
        {
            NomenclatureListItem item = helper.DataRecordByNode(e.Node);
            if (item.IsCategory)
            {
                return;
            }
            ProductEditor editForm = new ProductEditor
            {
                Dock = DockStyle.Fill,
                Location = new Point(0, 0),
                Name = "productEditor",
                Size = new Size(835, 57),
                TabIndex = 4,
            };
            // Both handlers stay attached for the editor's lifetime. The cancel handler reads the
            // editor back from the panel, not from a field.
            editForm.OkClicked += productEditor_OkClicked;
            editForm.CancelClicked += productEditor_CancelClicked;
            editForm.SetDataForExistingProduct(item.Id);
            editForm.SetupMainTab();
            splitContainerControl.Panel2.Controls.Add(editForm);
            splitContainerControl.PanelVisibility = SplitPanelVisibility.Both;
        }

        /// <summary>
        /// Expects the editor to be the panel's first control. With unsaved changes, any answer
        /// other than Yes keeps the editor open. Otherwise the right panel is hidden and the editor
        /// removed and disposed.
        /// </summary>
        private void productEditor_CancelClicked()
        {
            ProductEditor editForm = (ProductEditor)splitContainerControl.Panel2.Controls[0];
            if (editForm.IsChanged && GuiUtil.ContinueWithUnsavedData(this) != DialogResult.Yes)
            {
                return;
            }
            splitContainerControl.PanelVisibility = SplitPanelVisibility.Panel1;
            splitContainerControl.Panel2.Controls.Clear();
            editForm.Dispose();
        }

        private void productEditor_OkClicked()
        {
        }
        #endregion

        #region View operations

        /// <summary>
        /// The categories dialog is modal. After it closes, warnings are recomputed and a refresh
        /// without reload is scheduled, which re-sorts the views but does not rebuild the record
        /// lists.
        /// </summary>
        private void toolStripMenuItemShowCategoriesList_Click(object sender, EventArgs e)
        {
            using (ProductCategoriesList categoriesList = new ProductCategoriesList())
            {
                categoriesList.ShowDialog(this);
                AddWarningsByCategories();
                UpdateData(false);
            }
        }

        /// <summary>
        /// Uses the focused node, which must exist. If the user owns any store, it opens the
        /// detailed move report for the last month with an empty store list; otherwise it opens the
        /// goods move report for the product.
        /// </summary>
        private void toolStripMenuItemShowMovings_Click(object sender, EventArgs e)
        {
            if (StoreHelper.GetOwnedStores().Any())
            {
                StoreCommonInstance.INSTANCE.OpenDetailMoveReport(
                    EntityManager.INSTANCE.Get<Product>(helper.DataRecordByNode(treeList.FocusedNode).Id),
                    Enumerable.Empty<Store>(),
                    DateTime.Now.AddMonths(-1), DateTime.Now);
            }
            else
            {
                StoreCommonInstance.INSTANCE.OpenGoodsMoveReportForProduct(
                    EntityManager.INSTANCE.Get<Product>(helper.DataRecordByNode(treeList.FocusedNode).Id));
            }
        }

        /// <summary>
        /// Opens the sales report for the product behind the focused node.
        /// </summary>
        private void toolStripMenuItemSalesReport_Click(object sender, EventArgs e)
        {
            StoreCommonInstance.INSTANCE.OpenSalesReportForProduct(
                EntityManager.INSTANCE.Get<Product>(helper.DataRecordByNode(treeList.FocusedNode).Id));
        }

        /// <summary>
        /// Dragging is allowed only with edit rights, without Ctrl or Shift held (those keys extend
        /// the selection), and only when the drag started on a row (or one of its cells) or its indicator.
        /// </summary>
        private void treeList_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            if (!CanEditNomenclature())
            {
                e.CanDrag = false;
            }
            if (pressedKeys.Contains(Keys.ControlKey) || pressedKeys.Contains(Keys.ShiftKey))
            {
                e.CanDrag = false;
            }
            if (lastHitInfo.HitInfoType != HitInfoType.Row && lastHitInfo.HitInfoType != HitInfoType.Cell && lastHitInfo.HitInfoType != HitInfoType.RowIndicator)
            {
                e.CanDrag = false;
            }
            // Each earlier check can only clear CanDrag, so one failing check is enough to block
            // the drag. When dragging is allowed, the tree selection is replaced with the nodes
            // captured at mouse-down, or with the dragged node alone, so the dragged set matches
            // what the user pressed on.
            if (e.CanDrag)
            {
                treeList.Selection.Clear();
                if (selectionNodes.Count != 0)
                {
                    treeList.Selection.Add(selectionNodes);
                }
                else
                {
                    treeList.Selection.Add(e.Node);
                }
            }
        }

        /// <summary>
        /// Stores the hit info for BeforeDragNode. Pressing an already selected node captures the
        /// whole current selection; pressing an unselected node captures just that node; pressing
        /// empty space leaves the set empty, so DragDrop returns at once.
        /// </summary>
        private void treeList_MouseDown(object sender, MouseEventArgs e)
        {
            lastHitInfo = treeList.CalcHitInfo(e.Location);
            selectionNodes.Clear();
            if (lastHitInfo.Node != null && lastHitInfo.Node.Selected)
            {
                foreach (TreeListNode node in treeList.Selection)
                {
                    selectionNodes.Add(node);
                }
            }
            else if (lastHitInfo.Node != null)
            {
                selectionNodes.Add(lastHitInfo.Node);
            }
        }

        private void treeList_KeyDown(object sender, KeyEventArgs e)
        {
            // pressedKeys works as a set of held keys and is checked before a drag starts. The
            // Contains test keeps key auto-repeat from adding duplicates.
            if (!pressedKeys.Contains(e.KeyCode))
            {
                pressedKeys.Add(e.KeyCode);
            }

            TreeListNode focusedNode = treeList.FocusedNode;
            if (focusedNode != null)
            {
                // Left collapses and Right expands only the focused node, not its children.
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        focusedNode.Expanded = false;
                        break;
                    case Keys.Right:
                        focusedNode.Expanded = true;
                        break;
                }
            }
        }

        private void treeList_KeyUp(object sender, KeyEventArgs e)
        {
            // Removes the released key, so Ctrl or Shift stop blocking drags once let go.
            if (pressedKeys.Contains(e.KeyCode))
            {
                pressedKeys.Remove(e.KeyCode);
            }
        }

        /// <summary>
        /// Stores the collapsed state by record id. It is skipped during rebuilds because the
        /// rebuild collapses every node and then restores saved state, and recording that would
        /// wipe the stored expansions.
        /// </summary>
        private void treeList_AfterCollapse(object sender, NodeEventArgs e)
        {
            if (updateInProgress)
            {
                return;
            }
            Guid id = helper.DataRecordByNode(e.Node).Id;
            nodePersister.UpdateOpenedNodes(id, false);
        }

        /// <summary>
        /// The expanding counterpart of AfterCollapse, with the same rebuild guard and for the same
        /// reason.
        /// </summary>
        private void treeList_AfterExpand(object sender, NodeEventArgs e)
        {
            if (updateInProgress)
            {
                return;
            }
            Guid id = helper.DataRecordByNode(e.Node).Id;
            nodePersister.UpdateOpenedNodes(id, true);
        }
       
        #endregion

        #region Columns

        private void contextMenuColumns_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Keeps the columns menu open after an item click, so several columns can be toggled
            // in one go. closeColumnsItem closes it with CloseCalled, which passes this check.
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region ContextMenu

        private void toolStripMenuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports whichever view is shown: the tree in tree mode, the grid otherwise.
            ExcelExport.Export(new ExcelExportParams
            {
                DataSource = IsTreeViewMode ? (IPrintable)treeList : brarovoGrid
            });
        }

        private void toolStripMenuItemExpandCollapse_Click(object sender, EventArgs e)
        {
            if (treeList.FocusedNode != null)
            {
                // Expands the focused node's whole subtree, not just one level.
                treeList.FocusedNode.ExpandAll();
            }
        }

        private void toolStripMenuItemCollapse_Click(object sender, EventArgs e)
        {
            if (treeList.FocusedNode != null)
            {
                // Collapses the focused node and then all of its descendants through the helper,
                // so they do not reopen expanded later.
                treeList.FocusedNode.Expanded = false;
                NomenclatureHelper.CollapseAll(treeList.FocusedNode.Nodes);
            }
        }

        private void toolStripMenuItemSetModifiers_Click(object sender, EventArgs e)
        {
            helper.UpdateModifiers();
        }

        private void toolStripMenuItemSetProductTags_Click(object sender, EventArgs e)
        {
            helper.UpdateProductTags();
        }
        #endregion

        private void NomenclatureControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete toggles deletion of the selection only when the search box is not active, so
            // Delete still edits text there.
            if (stripSearchControl.TextEditSearchIsActive)
            {
                return;
            }
            if (e.KeyCode == Keys.Delete)
            {
                DeleteOrUndeleteNodesSelection();
            }
        }

        private void NomenclatureControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Type-to-search: a printable key pressed outside the search box replaces its text
            // with that character, focuses it and puts the caret after the character, so typing
            // goes on in the search.
            if (!stripSearchControl.TextEditSearchIsActive && !char.IsControl(e.KeyChar))
            {
                stripSearchControl.TextEditSearch.Text = e.KeyChar.ToString(CultureInfo.InvariantCulture);
                stripSearchControl.TextEditSearch.Focus();
                stripSearchControl.TextEditSearch.SelectionStart = 1;
                stripSearchControl.TextEditSearch.SelectionLength = 0;
            }
        }

        private void toolStripMenuItemPrintFullValuesReport_Click(object sender, EventArgs e)
        {
            // A null argument asks the helper for the report over all records.
            NomenclatureFoodValueReportHelper.PrintValuesReport(null);
        }

        private void toolStripMenuItemPrintOneValuesReport_Click(object sender, EventArgs e)
        {
            // Passes the records the helper returns for null, not the nodes captured in
            // selectionNodes that dragging uses.
            NomenclatureFoodValueReportHelper.PrintValuesReport(helper.GetSelectedRecordsByNodes(null));
        }

        #region Up&Down&Cancel

        /// <summary>
        /// groupOperationInWork is set first, so any UpdateData calls raised by the move are
        /// postponed. UdateDataAfterGroupOperation then does a single refresh, with a reload if any
        /// postponed call asked for one. The buttons stay disabled meanwhile, and the show-deleted
        /// state tells the helper whether deleted items count in the order.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            groupOperationInWork = true;
            SetUpDownCOntrolsEnabled(false);
            helper.MoveNode(treeList.FocusedNode, NomenclatureHelper.UpOrDown.UP, toolStripMenuItemShowDeleted.Checked);
            UdateDataAfterGroupOperation();
            SetUpDownCOntrolsEnabled(true);
        }

        private void SetUpDownCOntrolsEnabled(bool enabled)
        {
            buttonUp.Enabled = enabled;
            buttonDown.Enabled = enabled;
            buttonCancel.Enabled = enabled;
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            groupOperationInWork = true;
            SetUpDownCOntrolsEnabled(false);
            helper.MoveNode(treeList.FocusedNode, NomenclatureHelper.UpOrDown.DOWN, toolStripMenuItemShowDeleted.Checked);
            UdateDataAfterGroupOperation();
            SetUpDownCOntrolsEnabled(true);
        }

        /// <summary>
        /// Resets the custom sort order in the focused node's group, with the same deferred-refresh
        /// steps as the move buttons.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            groupOperationInWork = true;
            SetUpDownCOntrolsEnabled(false);
            helper.ClearSortingInGroup(treeList.FocusedNode);
            UdateDataAfterGroupOperation();
            SetUpDownCOntrolsEnabled(true);
        }

        #endregion

        private void toolStripMenuItemExpandAll_Click(object sender, EventArgs e)
        {
            treeList.ExpandAll();
        }

        private void toolStripMenuItemCollpseAll_Click(object sender, EventArgs e)
        {
            treeList.CollapseAll();
        }

        /// <summary>
        /// Returns true only when an editor with unsaved changes is open and the user declines to
        /// continue, meaning the caller should stop. With no editor or no changes it returns false.
        /// It assumes a single control in the panel is the editor.
        /// </summary>
        internal bool SaveEditingProduct()
        {
            if (splitContainerControl.Panel2.Controls.Count == 1 &&
                ((ProductEditor)splitContainerControl.Panel2.Controls[0]).IsChanged &&
                GuiUtil.ContinueWithUnsavedData(this) != DialogResult.Yes)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Does a full synchronous reload from the entities. updateInProgress keeps the focus and
        /// expand handlers idle, and the finally block clears it even if loading throws.
        /// </summary>
        public void PopulateAllRecords()
        {
            updateInProgress = true;
            try
            {
                FillAllRecords();
                PopulateTreeAndGridRecords();
                treeList.Selection.Clear();
                treeList.RefreshDataSource();
                brarovoGrid.RefreshDataSource();
            }
            finally
            {
                updateInProgress = false;
            }
        }

        /// <summary>
        /// Rebuilds the id-keyed records: groups first, then native products, each given the owned
        /// stores. An empty department collection is turned into null, so the visibility checks
        /// treat it the same as no department list.
        /// </summary>
        private void FillAllRecords()
        {
            records.Clear();
            ICollection<DepartmentEntity> departments = MultiDepartments.Instance.ChainOrRmsDepartmentsNullable(false);
            if (departments != null && departments.IsEmpty())
            {
                departments = null;
            }

            foreach (ProductGroup group in EntityManager.INSTANCE.GetAll<ProductGroup>()
                .Where(g => g.IsVisibleForDepartments(departments)))
            {
                records.Add(group.Id, new NomenclatureListItem(group, ownedStores));
            }

            foreach (Product product in Product.GetAllNativeProducts().Where(p => p.IsVisibleForAnyDepartment(departments)))
            {
                records.Add(product.Id, new NomenclatureListItem(product, ownedStores));
            }
        }

        private void PopulateTreeAndGridRecords()
        {
            // Holds populatingMutex while both lists are cleared and refilled, so they are never
            // seen half built.
            lock (populatingMutex)
            {
                treeRecords.Clear();
                gridRecords.Clear();
                foreach (NomenclatureListItem item in records.Values)
                {
                    // Deleted items are included only when show-deleted is checked.
                    if (toolStripMenuItemShowDeleted.Checked || !item.Deleted)
                    {
                        AddItemToLists(item);
                    }
                }

                if (!toolStripMenuItemShowEmptyFolders.Checked)
                {
                    HideEmptyGroupsInTreeView();
                }
            }
        }

        /// <summary>
        /// Categories always go to the tree and never to the grid. A product goes to both only when
        /// its type has a checked menu item; a type with no menu item is left out of both.
        /// </summary>
        private void AddItemToLists(NomenclatureListItem item)
        {
            if (item.IsCategory)
            {
                treeRecords.Add(item);
                return;
            }

            if (typeToMenuItem.ContainsKey(item.Type) && typeToMenuItem[item.Type].Checked)
            {
                treeRecords.Add(item);
                gridRecords.Add(item);
            }
        }

        /// <summary>
        /// Keeps every non-category item and each group on its parent chain. The walk upward stops
        /// at the first group already kept, so each chain is walked once. For example, a product
        /// under G2 under G1 marks the product, G2 and G1, and a second product under G2 stops at
        /// G2. Groups with no product below them are removed.
        /// </summary>
        private void HideEmptyGroupsInTreeView()
        {
            HashSet<Guid> presented = new HashSet<Guid>();
            foreach (NomenclatureListItem item in treeRecords)
            {
                if (!item.IsCategory)
                {
                    presented.Add(item.Id);

                    NomenclatureListItem parent = GetItemById(item.ParentId);
                    while (parent != null && !presented.Contains(parent.Id))
                    {
                        presented.Add(parent.Id);
                        parent = GetItemById(parent.ParentId);
                    }
                }
            }
            treeRecords.RemoveAll(item => !presented.Contains(item.Id));
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, so they are skipped. Positive handles map
            // through GetDataSourceRowIndex into gridRecords, which is the grid's data source.
            if (e.RowHandle >= 0)
            {
                NomenclatureListItem item = gridRecords[gridView.GetDataSourceRowIndex(e.RowHandle)];
                NomenclatureColumn column = NomenclatureColumnList.INSTANCE.List[e.Column.FieldName];
                if (item.Deleted)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size,
                                                 FontStyle.Strikeout);

                }
                // A lastInventory value of DateTime.MinValue is drawn as an empty cell.
                if (column.Equals(NomenclatureColumnList.lastInventory) && Equals(e.CellValue, DateTime.MinValue))
                {
                    e.DisplayText = "";
                }
            }
            
        }

        /// <summary>
        /// Applies only to columns registered in NomenclatureColumnList. Categories get blank price
        /// and cost columns, deleted items are struck through, and a MinValue lastInventory is
        /// blanked. The buttonColor column always shows the item's name as its text.
        /// </summary>
        private void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (NomenclatureColumnList.INSTANCE.List.ContainsKey(e.Column.FieldName))
            {
                NomenclatureColumn column = NomenclatureColumnList.INSTANCE.List[e.Column.FieldName];
                NomenclatureListItem item = (NomenclatureListItem)treeList.GetDataRecordByNode(e.Node);
                string oldValue = e.CellText;
                if (item != null && item.IsCategory && ShouldHideColumnValueForCategoryItem(column))
                {
                    oldValue = "";
                }
                e.CellText = oldValue;
                if (item != null && item.Deleted)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size,
                                                 FontStyle.Strikeout);
                }
                if (column.Equals(NomenclatureColumnList.lastInventory) && Equals(e.CellValue, DateTime.MinValue))
                {
                    e.CellText = "";
                }
                if (column.Equals(NomenclatureColumnList.buttonColor) && item != null)
                {
                    e.CellText = item.Name;
                }
            }
        }

        /// <summary>
        /// Lists the price, rest and cost columns, with their percent variants, that have no
        /// meaning on a category row.
        /// </summary>
        private static bool ShouldHideColumnValueForCategoryItem(NomenclatureColumn column)
        {
            return column.Equals(NomenclatureColumnList.price)
                   || column.Equals(NomenclatureColumnList.rest)
                   || column.Equals(NomenclatureColumnList.operatingCost)
                   || column.Equals(NomenclatureColumnList.operatingCostPercent)
                   || column.Equals(NomenclatureColumnList.slidingAverageCost)
                   || column.Equals(NomenclatureColumnList.slidingAverageCostPercent)
                   || column.Equals(NomenclatureColumnList.lastCost)
                   || column.Equals(NomenclatureColumnList.lastCostPercent)
                   || column.Equals(NomenclatureColumnList.ingredientWiseSlidingCost)
                   || column.Equals(NomenclatureColumnList.ingredientWiseSlidingCostPercent)
                   || column.Equals(NomenclatureColumnList.ingredientWiseLastCost)
                   || column.Equals(NomenclatureColumnList.ingredientWiseLastCostPercent);
        }

        #region UpdateData
        
        /// <summary>
        /// When the tab was opened for one productType, its caption gets a "+" if the checked type
        /// filter is anything other than just that type. That happens when another type is checked
        /// or that type is unchecked; for example, with types A and B checked and productType A,
        /// the caption ends in "+". Existing plus signs are stripped first, so repeated calls do
        /// not stack them. A full reload follows.
        /// </summary>
        private void UpdateData()
        {
            if (productType != null)
            {
                bool isDifferent = false;
                foreach (KeyValuePair<ProductType, ToolStripMenuItem> pair in typeToMenuItem)
                {
                    if (pair.Value.Checked && !ReferenceEquals(pair.Key, productType))
                    {
                        isDifferent = true;
                    }
                    if (!pair.Value.Checked && ReferenceEquals(pair.Key, productType))
                    {
                        isDifferent = true;
                    }
                }

                TabManager.INSTANCE.SetCurrentTabCaption(TabManager.INSTANCE.GetTabById(TabManager.INSTANCE.GetCurrentTabId()).Text.Replace("+", ""));
                if (isDifferent)
                {
                        TabManager.INSTANCE.SetCurrentTabCaption(TabManager.INSTANCE.GetTabById(TabManager.INSTANCE.GetCurrentTabId()).Text + "+");
                }
        
            }
            UpdateData(true);
        }

        /// <summary>
        /// Clears the flag before refreshing, so this refresh is not itself postponed.
        /// </summary>
        private void UdateDataAfterGroupOperation()
        {
            groupOperationInWork = false;
            UpdateData(reloadDataAfterGroupOperation);
        }

        /// <summary>
        /// Saves the expanded nodes before any early return. During a group operation it only
        /// records whether a reload was requested. Otherwise it schedules a one-shot 1 ms timer
        /// whose SynchronizingObject runs the handler on the UI thread. Calls without reload while
        /// a timer is pending are merged into it, and a reload call replaces any pending timer. For
        /// example, false then true gives one reload, and true then false also stays one reload.
        /// </summary>
        private void UpdateData(bool localReloadData)
        {
            SaveExpandedNodes();
            if (IsDisposed || treeList == null || gridView == null)
            {
                return;
            }
            if (groupOperationInWork)
            {
                if (localReloadData)
                {
                    reloadDataAfterGroupOperation = true;
                }
                return;
            }
            
            if (timer == null || !timer.Enabled || localReloadData)
            {
                lock (timerMutex)
                {
                    // Rechecked under the lock, so two callers cannot both start a timer and a
                    // pending reload cannot be replaced by a lighter refresh.
                    if (localReloadData && timer != null && timer.Enabled)
                    {
                        timer.Stop();
                        timer.Elapsed -= UpdateDataInternalByTimer;
                        timer.Dispose();
                        timer = null;
                    }
                    if (timer == null || !timer.Enabled || localReloadData)
                    {
                        timer = new System.Timers.Timer
                        {
                            Interval = 1,
                            AutoReset = false,
                            SynchronizingObject = this
                        };
                        timer.Elapsed += UpdateDataInternalByTimer;
                        reloadData = localReloadData;
                        timer.Start();
                    }                
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread and is wrapped in BeginSort and BeginDataUpdate. On a reload it
        /// records the ids of the selected records and of their visible neighbours above and below,
        /// taken from the tree in tree mode or from the selected grid rows in grid mode. It then
        /// rebuilds both lists, restores expansion and reselects the same records by id.
        /// </summary>
        private void UpdateDataInternalByTimer(object sender, ElapsedEventArgs e)
        {
            int oldTopNodeIndex = treeList.TopVisibleNodeIndex;
            updateInProgress = true;
            try
            {
                treeList.BeginSort();
                gridView.BeginDataUpdate();
                if (reloadData)
                {
                    List<Guid> selectedIndexes = new List<Guid>();
                    List<Guid> neighbouringIndexes = new List<Guid>();
                    
                    int oldTopNodeIndexLocal = treeList.TopVisibleNodeIndex;

                    foreach (TreeListNode node in treeList.Selection)
                    {
                        selectedIndexes.Add(helper.DataRecordByNode(node).Id);
                    }

                    if (IsTreeViewMode)
                    {
                        foreach (TreeListNode node in treeList.Selection)
                        {
                            if (node.PrevVisibleNode != null)
                            {
                                NomenclatureListItem prevRecord = helper.DataRecordByNode(node.PrevVisibleNode);
                                if (!selectedIndexes.Contains(prevRecord.Id))
                                {
                                    neighbouringIndexes.Add(prevRecord.Id);
                                }
                            }
                            if (node.NextVisibleNode != null)
                            {
                                NomenclatureListItem nextRecord = helper.DataRecordByNode(node.NextVisibleNode);
                                if (!selectedIndexes.Contains(nextRecord.Id))
                                {
                                    neighbouringIndexes.Add(nextRecord.Id);
                                }
                            }
                        }
                    }
                    else if (IsGridViewMode && gridView.SelectedRowsCount > 0)
                    {
                        foreach (int hd in gridView.GetSelectedRows())
                        {
                            int prevRH = gridView.GetPrevVisibleRow(hd);
                            int nextRH = gridView.GetNextVisibleRow(hd);
                            if (prevRH >= 0)
                            {
                                NomenclatureListItem prevRecord = DataRecordByRowHandle(prevRH);
                                if (!selectedIndexes.Contains(prevRecord.Id))
                                {
                                    neighbouringIndexes.Add(prevRecord.Id);
                                }
                            }
                            if (nextRH >= 0)
                            {
                                NomenclatureListItem nextRecord = DataRecordByRowHandle(nextRH);
                                if (!selectedIndexes.Contains(nextRecord.Id))
                                {
                                    neighbouringIndexes.Add(nextRecord.Id);
                                }
                            }
                        }
                    }

                    // Detaching the data sources before repopulating keeps the controls from
                    // reading the lists while they are cleared and refilled.
                    treeList.DataSource = null;
                    brarovoGrid.DataSource = null;
                    PopulateTreeAndGridRecords();
                    treeList.DataSource = treeRecords;
                    brarovoGrid.DataSource = gridRecords;
                    treeList.CollapseAll();
                    LoadExpandedNodes();
                    SetGridSelection(selectedIndexes, true);
                    SetTreeSelection(selectedIndexes, true, true);
                    // If none of the old selection survives, for example because the items are now
                    // hidden, the neighbours are tried in order. The first one that can be
                    // selected wins and the method returns, and the finally block still runs.
                    if (treeList.Selection.Count == 0)
                    {
                        foreach (Guid neighbour in neighbouringIndexes)
                        {
                            selectedIndexes.Clear();
                            selectedIndexes.Add(neighbour);
                            SetTreeSelection(selectedIndexes, true, true);
                            if (treeList.Selection.Count > 0)
                            {
                                SetGridSelection(selectedIndexes, true);
                                UpdateCategorysIncludedInMainMenu();
                                return;
                            }
                        }
                    }
                    // Restores the scroll position that the collapse and reselection changed.
                    treeList.TopVisibleNodeIndex = oldTopNodeIndexLocal;
                }
                UpdateCategorysIncludedInMainMenu();
            }
            finally
            {
                treeList.EndSort();
                gridView.EndDataUpdate();
                treeList.TopVisibleNodeIndex = oldTopNodeIndex;
                // Clamps the binding position for treeRecords when the list has shrunk: with 10
                // rows at position 9 shrinking to 8, the position becomes 7; an empty list gives
                // -1.
                CurrencyManager gridCurrencyManager = (CurrencyManager)BindingContext[treeRecords];
                if (gridCurrencyManager.Position >= gridCurrencyManager.Count)
                {
                    gridCurrencyManager.Position = gridCurrencyManager.Count - 1;
                }
                updateInProgress = false;
            }
        }
        
        #endregion

        /// <summary>
        /// Closing with CloseCalled passes the Closing handler that keeps the columns menu open on
        /// item clicks. The view menu is then closed and focus returns to the grid or tree.
        /// </summary>
        private void closeColumnsItem_Click(object sender, EventArgs e)
        {
            contextMenuColumns.Close(ToolStripDropDownCloseReason.CloseCalled);
            contextMenuView.Close();
            SetFocusToGridOrTree();
        }
    }
}
