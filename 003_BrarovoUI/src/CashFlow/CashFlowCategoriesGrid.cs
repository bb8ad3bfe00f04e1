/*
 * Hosts the cash flow category tree under a header row of buttons and turns user actions into
 * editor dialogs, server delete or restore calls, or an Excel export. One popup menu serves both
 * the Actions button and the tree's right-click menu, and UpdateCommandsVisibility runs before
 * each showing to enable items from the current selection. Every command reads the tree's
 * selection, so that selection is the state all handlers share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.CashFlow {
	public partial class CashFlowCategoriesGrid : DevExpress.XtraEditors.XtraUserControl {
		public CashFlowCategoriesGrid() {
			InitializeComponent();

			// Subscribed after InitializeComponent because categoryTree is created there; the
			// tree's context menu reuses popupMenuActions through OnPopupMenuShowing.
			categoryTree.PopupMenuShowing += OnPopupMenuShowing;
			categoryTree.ItemDoubleClick += OnItemDoubleClick;
			SetData();
		}

		public void SetData() {
			categoryTree.UpdateData();
		}

		/// <summary>
		/// Called from CashFlowCategoriesTab.Closed when the tab closes.
		/// </summary>
		public void Closed() {
			categoryTree.Dispose();
		}

		private void buttonAddCategory_Click(object sender, EventArgs e) {
			AddCategory();
		}

		private void barButtonAdd_ItemClick(object sender, ItemClickEventArgs e) {
			AddCategory();
		}

		private void buttonActions_Click(object sender, EventArgs e) {
			UpdateCommandsVisibility(false);
			popupMenuActions.PopupUnder(buttonActions.Parent, buttonActions);
		}

		private void buttonRefresh_Click(object sender, EventArgs e) {
			SetData();
		}

		private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e) {
			categoryTree.IsShowDeleted = checkEditShowDeleted.Checked;
		}

		private void barButtonEdit_ItemClick(object sender, ItemClickEventArgs e) {
			ShowEditCategoryDialog(categoryTree.SelectedItem);
		}

		private void barButtonDelete_ItemClick(object sender, ItemClickEventArgs e) {
			SetSelectedCategoriesDeletedOnServer(true);
		}

		private void barButtonRestore_ItemClick(object sender, ItemClickEventArgs e) {
			SetSelectedCategoriesDeletedOnServer(false);
		}

		private void barButtonItemExcel_ItemClick(object sender, ItemClickEventArgs e) {
			var exportParams = new ExcelExportParams {
				DataSource = categoryTree.Tree,
				Header = Resources.CashFlowCategoriesGridExcelExportHeader
			};
			ExcelExport.Export(exportParams);
		}

		private void AddCategory() {
			CashFlowCategoriesGridRecord selected = categoryTree.SelectedItem;
			// The new category goes under the selected row when that row is a live category or a
			// type row; with nothing selected or a deleted row selected, the parent comes from the
			// first tree item's ParentId.
			Guid? parentId = selected != null && !selected.Deleted ? selected.Id : categoryTree.Items[0].ParentId;
			var category = new CashFlowCategory {
				Code = categoryTree.GenerateCategoryCode()
			};
			using (var editor = new CashFlowCategoryEditor(true, category, parentId))
				editor.ShowDialog(this);
		}

		private void UpdateCommandsVisibility(bool isContextMenu) {
			List<CashFlowCategoriesGridRecord> selectedItems = categoryTree.SelectedItems;
			// A single selected non-deleted row enables Add, and Edit also requires that row not
			// to be a type row. Delete needs every selected row to be a live category and Restore
			// every row to be a deleted one, so a mixed selection disables both.
			bool oneSelected = selectedItems.Count() == 1 && !(selectedItems.Single().Deleted);
			barButtonAdd.Enabled = oneSelected;
			barButtonEdit.Enabled = oneSelected && !selectedItems.Single().IsTypeNode;
			barButtonDelete.Enabled = !selectedItems.IsEmpty() && selectedItems.All(c => !c.IsTypeNode && !c.Deleted);
			barButtonRestore.Enabled = !selectedItems.IsEmpty() && selectedItems.All(c => !c.IsTypeNode && c.Deleted);
			// Add is shown only in the right-click menu; the Actions button passes false, which
			// hides Add there even when it is enabled.
			barButtonAdd.Visibility = isContextMenu ? BarItemVisibility.Always : BarItemVisibility.Never;
		}

		private void ShowEditCategoryDialog(CashFlowCategoriesGridRecord record) {
			if(record != null && !record.IsTypeNode && !record.Deleted) {
				// The editor gets a deep copy, so edits made in the dialog do not change the
				// Category object held by the grid record.
				var category = Serializer.DeepClone(record.Category);
				using(var editor = new CashFlowCategoryEditor(false, category, record.ParentId))
					editor.ShowDialog(this);
			}
		}

		private void OnPopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e) {
			UpdateCommandsVisibility(true);
			popupMenuActions.ShowPopup(e.Point);
		}

		private void SetSelectedCategoriesDeletedOnServer(bool deleted) {
			// Type rows are dropped, so only real categories are sent to the service.
			List<CashFlowCategory> categories = categoryTree.SelectedItems.Where(c => !c.IsTypeNode).Select(c => c.Category).ToList();
			if(deleted) {
				string categoriesStr = string.Join(Environment.NewLine, categories.Select(cat => string.Format("'{0}'", cat.NameLocal)));
				// With several names the list starts on its own line: 'A' alone stays inline,
				// while 'A' and 'B' become a newline, 'A', a newline, 'B'.
				if(categories.Count() > 1)
					categoriesStr = Environment.NewLine + categoriesStr;
				// Only deletion asks for confirmation; restore goes straight to the service.
				if(GuiUtil.ShowYesNoMessageBox(this, string.Format(GuiCommon.Properties.Resources.ConfirmDeletionData, categoriesStr)) != DialogResult.Yes)
					return;
			}
			var asyncHelper = new AsyncCallHelper();
			IServiceMethodCall<object> method = ServiceClientFactory.CashFlowService.SetCashFlowCategoriesDeleted(categories, deleted);
			asyncHelper.Call(method);
		}

		private void OnItemDoubleClick(object sender, EventArgs e) {
			ShowEditCategoryDialog(categoryTree.SelectedItem);
		}
	}
}
