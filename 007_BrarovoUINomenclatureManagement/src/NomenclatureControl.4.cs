/*
 * Handles the nomenclature control's menu and context-menu commands: column visibility, type
 * filters, switching between tree and grid views, moving, deleting or restoring, group actions,
 * opening menu-change documents, and printing calculation cards. In tree mode the selection is
 * collected recursively from nodes, and in grid mode from the selected rows. Records are then
 * resolved to entities through EntityManager by Id. Before printing, the selection is checked for
 * assembly charts, and only products that have one are printed. Most handlers end with
 * SetFocusToGridOrTree so that keyboard focus returns to the active view.
 */
using Brarovo.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.CalculationCardForPeriod;
using Brarovo.UI.PrintTemplates.Headers;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using DevExpress.XtraGrid.Views.Grid;
using static Brarovo.UI.NomenclatureManagement.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
	public partial class NomenclatureControl : DevExpress.XtraEditors.XtraUserControl, ISupportAsyncUpdate, IBrarovoRefresh
	{
		// menu button ItemClickHandler'ы
		private void defaultColumnsItem_Click(object sender, EventArgs e)
		{
			// The map from GetColumns is indexed by column code. A menu item is checked only when
			// its column is Visible and has a non-negative VisibleIndex, so a visible column with
			// index -1 stays unchecked.
			var localizationMap =  GetColumns();
			foreach (ToolStripItem item in contextMenuColumns.Items)
			{
				var toolStripButton = item.Tag as NomenclatureColumn;
				var menu = item as ToolStripMenuItem;
				// Only items that are ToolStripMenuItems tagged with a NomenclatureColumn are
				// changed. Separators and command items such as this one are skipped.
				if (toolStripButton != null && menu != null)
				{
					menu.Checked = localizationMap[toolStripButton.Code].Visible && localizationMap[toolStripButton.Code].VisibleIndex >= 0;
					// Checked is set first, and then the item is passed to
					// helper.SetColumnVisibility together with its column.
					helper.SetColumnVisibility((ToolStripMenuItem) item, toolStripButton);
				}
			}
            // Both the columns submenu and the parent view menu are closed explicitly.
            contextMenuColumns.Close(ToolStripDropDownCloseReason.CloseCalled);
			contextMenuView.Close();
			SetFocusToGridOrTree();
		}

		private void showAllColumnsItem_Click(object sender, EventArgs e)
		{
			foreach (ToolStripItem item in contextMenuColumns.Items)
			{
				var toolStripButton = item.Tag as NomenclatureColumn;
				var menu = item as ToolStripMenuItem;
				if (toolStripButton != null && menu != null)
				{
					menu.Checked = true;
					helper.SetColumnVisibility((ToolStripMenuItem)item, toolStripButton);
				}
			}
			// Column settings are stored per tab, so the name column is made visible in both the
			// grid and the tree for the current tab id only.
			NomenclatureColumnList.name.GridColumn[TabManager.INSTANCE.GetCurrentTabId()].Visible = true;
			NomenclatureColumnList.name.TreeColumn[TabManager.INSTANCE.GetCurrentTabId()].Visible = true;
			contextMenuColumns.Close(ToolStripDropDownCloseReason.CloseCalled);
			contextMenuView.Close();
			SetFocusToGridOrTree();
		}

		private void itemHideAll_Click(object sender, EventArgs e)
		{
			// Every type filter item is changed before the single UpdateData call, so the data is
			// reloaded once rather than once per item.
			foreach (var entry in typeToMenuItem)
				entry.Value.Checked = false;
			UpdateData();
			SetFocusToGridOrTree();
		}

		private void itemCheckAll_Click(object sender, EventArgs e)
		{
			foreach (var entry in typeToMenuItem)
				entry.Value.Checked = true;
			UpdateData();
			SetFocusToGridOrTree();
		}

		// menu handlers
		private void mFilterItem_Click(object sender, EventArgs e)
		{
			UpdateData();
			SetFocusToGridOrTree();
		}

		private void toolStripMenuItemMove_Click(object sender, EventArgs e)
		{
			var ids = new List<Guid>();

			foreach (TreeListNode item in treeList.Selection)
			{
				// Ids are taken from the tree's selected nodes, in selection order.
				ids.Add(helper.DataRecordByNode(item).Id);
			}

			helper.MoveNode(ids);
		}

		/// <summary>
		/// В зависимости от состояния узла в котором находится фокус
		/// удалает/убирает из удаленных выбранные записи.
		/// В отличии от DeleteOrUndelete не затрагивает реквизиты, т.е. не редактирует запись.
		/// </summary>
		private void DeleteOrUndeleteNodesSelection()
		{
			// Records whose type fails CanEditNomenclature are left out. The focused node's
			// Deleted flag decides the direction for the whole selection: if the focused record is
			// deleted, every selected record is restored, otherwise every selected record is
			// deleted.
			var ids = helper.GetSelectedRecordsByNodes(null)
				.Where(record => NomenclatureHelper.CanEditNomenclature(record.Type))
				.Select(record => record.Id).ToList();
			DeleteOrUndeleteNomenclatureItems(ids, helper.DataRecordByNode(treeList.FocusedNode).Deleted);
		}

		private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
		{
			DeleteOrUndeleteNodesSelection();
		}

		private void toolStripMenuItemShowDeleted_Click(object sender, EventArgs e)
		{
			UpdateData();
			SetFocusToGridOrTree();
		}

		private void toolStripMenuItemTree_Click(object sender, EventArgs e)
		{
			toolStripMenuItemTree.Checked = true;
			toolStripMenuItemGrid.Checked = false;
			toolStripMenuItemShowGroupingPanel.Enabled = false;
			toolStripMenuItemShowEmptyFolders.Enabled = true;
			TabControl.SelectedTabPage = xtraTabPageTree;
			toolStripMenuItemShowPositions.Enabled = true;
			// The search buttons are enabled only when the search string is non-empty.
			stripSearchControl.EnableButtons(stripSearchControl.SearchString.Length > 0);
			SetFocusToGridOrTree();
		}

		private void toolStripMenuItemGrid_Click(object sender, EventArgs e)
		{
			toolStripMenuItemTree.Checked = false;
			toolStripMenuItemGrid.Checked = true;
			toolStripMenuItemShowGroupingPanel.Enabled = true;
			toolStripMenuItemShowEmptyFolders.Enabled = false;
			toolStripMenuItemShowPositions.Enabled = false;
			TabControl.SelectedTabPage = xtraTabPageGrid;
			// In grid mode the search buttons are always disabled, and the tree selection is
			// copied to the grid before focus moves.
			stripSearchControl.EnableButtons(false);
			SetGridSelectionFromTreeList();
			SetFocusToGridOrTree();
		}

		private void toolStripMenuItemShowGroupingPanel_Click(object sender, EventArgs e)
		{
			gridView.OptionsView.ShowGroupPanel = toolStripMenuItemShowGroupingPanel.Checked;
		}

		// контекстное меню узла
		private void createToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CreateNode();
		}

		private void createGroupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CreateGroup();
		}

		public void AsyncUpdateControl()
		{
			// Automatic updates are skipped unless the user turned on auto-update. A manual
			// refresh always calls OnBrarovoRefresh directly.
			if (!Config.AutoUpdateNomenclature) 
				return;
			OnBrarovoRefresh();
		}

		private Product[] GetSelectedProductsWithAc()
		{
			// Only items with an assembly chart are kept, and each one is projected to its entity
			// as a Product.
			return GetSelectedItems()
			       .Where(item => item.HasAssemblyChart)
			       .Select(item => item.ProductTreeEntity as Product)
			       .ToArray();
		}

		public List<Product> GetSelectedProductsRecursive()
		{
			// Categories are excluded, and each remaining record is loaded from EntityManager by
			// its Id.
			return GetSelectedItems<Product>(item => !item.IsCategory).ToList();
		}

		public List<ProductTreeEntity> GetSelectedProductsAndGroups()
		{
			return GetSelectedItems<ProductTreeEntity>(null).ToList();
		}

		private IEnumerable<NomenclatureListItem> GetSelectedItems()
		{
			// In tree mode, GetSelectedNodesRecursive means selecting a folder also brings in its
			// descendants. Null records are dropped in both modes.
			var items = (IsTreeViewMode
				? helper.GetSelectedRecordsByNodes(GetSelectedNodesRecursive())
				: gridView.GetSelectedRecords<NomenclatureListItem>());

			return items.Where(item => item != null);
		}

		private IEnumerable<T> GetSelectedItems<T>(Predicate<NomenclatureListItem> condition) where T : ProductTreeEntity
		{
			// A null condition means no filtering, which GetSelectedProductsAndGroups relies on.
			return GetSelectedItems()
			       .Where(item => condition == null || condition(item))
			       .Select(item => EntityManager.INSTANCE.Get<T>(item.Id));
		}

		private void PrintAllReportInOne(AbstractReportPrinterFactory factory)
		{
			// The two print styles differ only in the work manager they build:
			// PrintAllInOneManager here and PrintWorkManager for the grouped print.
			PrintSelectedProducts(factory, apm => new PrintAllInOneManager(apm));
		}

		private void PrintGroupOfReport(AbstractReportPrinterFactory factory)
		{
			PrintSelectedProducts(factory, apm => new PrintWorkManager(apm));
		}

		private void PrintSelectedProducts(AbstractReportPrinterFactory factory, Func<AbstractPrintManager, AbstractWorkManager> workManagerCreator)
		{
			// Nothing happens when the tree has no selected nodes.
			if (treeList.Selection.Count == 0) return;

			if (!CheckSelectedItemsForAcBeforePrint()) return;

			var selectedProductsWithAc = GetSelectedProductsWithAc();
			if (selectedProductsWithAc.Any())
			{
				// Each product is expanded with WithSizes, so one product can add several entries
				// to the print.
				CalculationCardForDayPrintHelper.Print(
					factory,
					selectedProductsWithAc.SelectMany(p => p.WithSizes()),
					workManagerCreator);
			}
		}

		private void PrintCalculationCardForPeriod()
		{
			if (treeList.Selection.Count == 0) return;

			if (!CheckSelectedItemsForAcBeforePrint()) return;

			var selectedProducts = GetSelectedProductsWithAc().ToList();
			if (selectedProducts.Any())
			{
				CalculationCardForPeriodHelper.PrintCalculationCardForPeriod(selectedProducts);
			}
		}

		private bool CheckSelectedItemsForAcBeforePrint()
		{
			// Only selected items whose entity is a Product are checked, so folders are ignored.
			var items = GetSelectedItems()
				.Where(item => item.ProductTreeEntity is Product)
				.ToArray();
			// All is true on an empty sequence. For example, if only folders are selected, items
			// is empty, the "no assembly charts" message is shown and printing is cancelled.
			if (items.All(item => !item.HasAssemblyChart))
			{
				GuiUtil.ShowInfoMessage(this, NomenclatureControlAllSelectedHasNoAssemblyCharts);
				return false;
			}

			var notHasAc = items.Where(item => !item.HasAssemblyChart).ToArray();
			// When some products lack a chart, their names are listed in an info message, but the
			// method still returns true and printing continues for the rest.
			if (notHasAc.Any())
			{
				var namesString = notHasAc.Select(item => item.ProductTreeEntity.NameLocal).JoinWithDash();
				var message = string.Format(NomenclatureControlSelectedHasNoAssemblyCharts, namesString);
				GuiUtil.ShowInfoMessage(this, message);
			}

			return true;
		}

		public void ClearSelection()
		{
			// Passing empty id lists clears the selection in both views.
			SetGridSelection(new List<Guid>(), true);
			SetTreeSelection(new List<Guid>(), true, true);
		}

		private void toolStripMenuItemGroupAction_Click(object sender, EventArgs e)
		{
			if (treeList.FocusedNode != null)
			{
				var item = helper.DataRecordByNode(treeList.FocusedNode);

				// The group action form opens only for a focused category, is modal, and is
				// disposed when it closes.
				if (item.IsCategory)
				{
					using (var form = new GroupActionForm(item.Id))
						form.ShowDialog();
				}
			}
		}

		private void NomenclatureControl_Enter(object sender, EventArgs e)
		{
			// The message filter is active only while the control has focus. It is attached on
			// Enter and removed on Leave.
			AttachMessageFilter();
		}

		private void NomenclatureControl_Leave(object sender, EventArgs e)
		{
			DetachMessageFilter();
		}

		private CalculationCardReportFactory GetCalculationcardFactory()
		{
			// RMS setups use the RMS factory. Otherwise exactly one chain department is required,
			// and a BrarovoException is thrown when ChainSingleDepartment is null.
			if (CompanySetup.IsRMS)
				return CalculationCardReportFactory.CreateForRms();

			var dep = MultiDepartments.Instance.ChainSingleDepartment;
			if (dep == null)
				throw new BrarovoException($"{nameof(GetCalculationcardFactory)} is allowed only in one department mode");

			var jurPerson = dep.GetJurPerson();
			// The print header is built from the department's legal person's leader, works manager
			// and accountant names, and the factory is dated today.
			var header = new LastNamesPrintFormHeader(jurPerson.LeaderName, jurPerson.WorksManagerName, jurPerson.AccountantName);

			return CalculationCardReportFactory.CreateForChain(header, dep, DateTime.Today);
		}

		private void toolStripMenuItemPrintInAllInOneCalculationCardForPeriod_Click(object sender, EventArgs e)
		{
			PrintCalculationCardForPeriod();
		}

		/// <summary>
		/// Both period menu items run the same print path.
		/// </summary>
		private void toolStripMenuItemPrintCalculationCardForPeriod_Click(object sender, EventArgs e)
		{
			PrintCalculationCardForPeriod();
		}

		private void toolStripMenuItemMenuChangeDocument_Click(object sender, EventArgs e)
		{
			var idsToProcess = new List<NomenclatureListItem>();
			foreach (TreeListNode item in treeList.Selection)
			{
				idsToProcess.Add(helper.DataRecordByNode(item));
			}

			// The selection is expanded through helper.GetAllItems. Deleted records and categories
			// are dropped, duplicate Ids are collapsed, and OUTER products are excluded.
			var products = helper.GetAllItems(idsToProcess)
				.Where(itm => !itm.Deleted && !itm.IsCategory)
				.Select(itm => itm.Id).Distinct()
				.Select(id => EntityManager.INSTANCE.Get<Product>(id))
				.Where(product => product.Type != ProductType.OUTER)
				.ToList();

			// If nothing is left after filtering, an error is shown and no document is opened.
			if (products.Count == 0)
			{
				GuiUtil.ShowErrorMessage(this, NomenclatureControlNoProductsForMenuChangeErrorMessage);
				return;
			}

			MenuCommonInstance.Instance.OpenNewMenuChangeDocument(products);
		}

		private void dockPanel1_Container_VisibleChanged(object sender, EventArgs e)
		{
			// The price list refresh for the last focused product is deferred until the dock panel
			// becomes visible. The flag is then cleared so the refresh runs once.
			if (dockPanel1_Container.Visible && needPriceListUpdate && lastFocusedProduct != null)
			{
				priceListForProduct.SetProduct(lastFocusedProduct);
				needPriceListUpdate = false;
			}
		}

		private void btRefresh_Click(object sender, EventArgs e)
		{
			OnBrarovoRefresh();

			// стоит обновить номенклатуру, но сейчас происходит обновление бэков и в нем много данных
			if (populateItems && !updateInProgress)
			{
				// populateItems is cleared only after a full repopulation has run. A pending
				// request therefore survives clicks made while an update is in progress.
				PopulateAllRecords();
				populateItems = false;
			}
		}

		private void toolStripMenuItemAutoUpdate_CheckedChanged(object sender, EventArgs e)
		{
			// Config is saved only when the checked state actually differs from the stored value,
			// so setting the item to its current value writes nothing.
			if (Config.AutoUpdateNomenclature != toolStripMenuItemAutoUpdate.Checked)
			{
				Config.AutoUpdateNomenclature = toolStripMenuItemAutoUpdate.Checked;
				Config.Save();
			}
		}

		private void treeList_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
		{
			// Only the button-color column is styled. Its background and font colors are taken
			// from the node's record.
			if (e.Column.FieldName != NomenclatureColumnList.buttonColor.Code)
				return;

			var item = helper.DataRecordByNode(e.Node);

			e.Appearance.BackColor = item.Color.ToWindowsColor();
			e.Appearance.ForeColor = item.FontColor.ToWindowsColor();
		}

		public void OnBrarovoRefresh()
		{
			BackofficeNomenclatureCache.Instance.UpdateNow();

			//Порядок важен т.к. цены, цветовое оформление зависят от номенклатур.
			if (VisualConfiguration.INSTANCE.IsRMS)
				PriceListItemRepositoryInstance.INSTANCE.UpdateNow();
		}
	}
}
