/*
 * Turns grid, tab, clipboard, menu and card-reader events of the menu changes document editor into
 * record edits, controller calls or raised command events. Most handlers that alter the document
 * end with Changed(true), and many then refresh the items grid or the department price tree.
 * Behaviour depends on the department mode: in RMS or single-department mode the items grid itself
 * holds prices, while in multi-department mode prices go through departmentPriceTree. Before a
 * category tab switch in multi-department mode, the grid's focus and selection and the tree's
 * expanded nodes are saved, and they are restored after the switch. Pasting passes through three
 * clipboard hooks that share skippedOnPasteClipboardRecords, which collects duplicates so they can
 * be reported once the paste ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using Brarovo.Framework.Data;
using Brarovo.Framework.Interaction;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.CardProcessing;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.MenuManagement;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
	public partial class MenuChangesDocumentEditor : XtraUserControl, ICheckForClose, ICategoryProvider
	{
		/// <summary>
		/// Each event is raised by a matching protected On... method, which checks for subscribers
		/// first, so nothing happens when none are attached.
		/// </summary>
		public event Action FillByDeliveryDataCommandGiven;
		public event Action UpdateCommandGiven;
		public event Action CalculatePricesCommandGiven;
		public event Action AppliedFromDateChanged;
		public event Action ScheduleChanged;
		public event Action<bool?> SetIncludedStatusForAllCommandGiven;
		public event Action<ICollection<MenuChangeRecord>, ICollection<Department>, bool?> SetIncludedStatusForDepartmentsCommandGiven;

		#region								On events

		private void repositoryItemCheckEditFlyerProgram_CheckedChanged(object sender, EventArgs e)
		{
			// In RMS or single-department mode, with a data row focused, PostEditor pushes the
			// checkbox value into the record at once instead of waiting for the cell editor to
			// close.
			if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode && IsRowInFocus())
			{
				viewItems.PostEditor();
			}
			Changed(true);
		}

		private bool IsRowInFocus()
		{
			// Data rows have non-negative handles, and the grid uses negative handles for rows
			// that are not data rows, so this also rejects the no-focus case.
			return viewItems.FocusedRowHandle >= 0;
		}

		private void updateButton_Click(object sender, EventArgs e)
		{
			OnUpdateButtonClicked();
		}

		private void repositoryItemCompletionCode_EditValueChanged(object sender, EventArgs e)
		{
			HandleProductChanged();
		}

		private void repositoryItemCompletionCode_EditValueChanging(object sender, ChangingEventArgs e)
		{
			var newValue = e.NewValue as ProductNumCompletionData;
			// Passes the product of the new completion item, or null when the value is not
			// ProductNumCompletionData; a true result from HandleProductChanging cancels the edit.
			e.Cancel = HandleProductChanging(newValue == null ? null : newValue.Product);
		}

		private void toolStripMenuCalculateForCategory_Click(object sender, EventArgs e)
		{
			controller.InvokeCalculateForCategoryCommand();
		}

		private void toolStripMenuFillPriceColumn_Click(object sender, EventArgs e)
		{
			controller.FillPriceColumn();
		}

		/// <summary>
		/// Reacts only to a left click on a data cell of the included-in-category column, advancing
		/// its tristate value through CycleTristate; empty placeholder rows and other columns are
		/// ignored.
		/// </summary>
		private void HandleIncludedInCategoryColumnClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
				return;

			var hitInfo = viewItems.CalcHitInfo(e.Location);
			if (!hitInfo.InRowCell)
				return;

			var record = viewItems.GetRow<MenuChangeRecord>(hitInfo.RowHandle);
			if (record == null || record.IsEmptyRecord)
				return;

			if (hitInfo.Column == gridColumnIncludedInCategory)
			{
				record.ApplyIncludedInCategory(MenuChangesDocumentHelper.CycleTristate(record.IncludedInCategory));
				viewItems.RefreshData();

				Changed(true);
			}
		}

		private void tcCategories_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// The shared splitMenu control moves into whichever category page is now selected, and
			// child index 0 brings it to the front of that page's z-order.
			tcCategories.SelectedTabPage.Controls.Add(splitMenu);
			tcCategories.SelectedTabPage.Controls.SetChildIndex(splitMenu, 0);
			if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
				SetCategoryForGrid(PriceCategory);
			else
			{
				departmentPriceTree.SetCategory(PriceCategory);
				departmentPriceTree.RestoreExpandedNodes();
			}
			departmentPriceTree.RefreshDataSource();
			viewItems.RefreshData();

			// Restoration happens only when a handle was saved, which SelectedPageChanging does
			// only in multi-department mode, and when it still names a valid data row; the saved
			// state is then cleared so it is applied once.
			if (preservedGridItemsRowHandle.HasValue && viewItems.IsValidDataRow(preservedGridItemsRowHandle.Value))
			{
				viewItems.ClearSelection();
				foreach (var rowHandle in preservedSelectedRows)
					viewItems.SelectRow(rowHandle);

				viewItems.FocusedRowHandle = preservedGridItemsRowHandle.Value;
				preservedGridItemsRowHandle = null;
				preservedSelectedRows = new int[0];
			}

			UpdateCommandsEnablements();
		}

		private void tcCategories_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
		{
			// Runs before the page switch, so the focus, selection and expanded nodes still belong
			// to the old category when they are captured.
			if (MultiDepartments.Instance.IsMultiDepartmentMode)
			{
				preservedGridItemsRowHandle = viewItems.FocusedRowHandle;
				preservedSelectedRows = viewItems.GetSelectedRows();

				departmentPriceTree.PreserveExpandedNodes();
			}
		}

		private void gridItems_MouseClick(object sender, MouseEventArgs e)
		{
			// A right click focuses and selects the row under the cursor so context menu commands
			// act on it; a click outside a valid row leaves focus and selection as they were.
			if (e.Button == MouseButtons.Right)
			{
				GridHitInfo hitInfo = viewItems.CalcHitInfo(e.Location);
				if (viewItems.IsValidRowHandle(hitInfo.RowHandle))
				{
					viewItems.SelectRow(hitInfo.RowHandle);
					viewItems.FocusedRowHandle = hitInfo.RowHandle;
				}
			}
		}

		private void dropDownMemoComment_EditValueChanged(object sender, EventArgs e)
		{
			Changed(true);
		}

		private void toolStripMenuConsolidatedPriceList_Click(object sender, EventArgs e)
		{
			ShowConsolidatedPriceList();
		}

		private void brarovoDateEditAppliedToDate_EditValueChanged(object sender, EventArgs e)
		{
			Changed(true);
		}

		private void periodScheduleComboEdit_EditValueChanged(object sender, EventArgs e)
		{
			// A chosen schedule forces delete-menu off and disables it; clearing the schedule
			// re-enables the box but does not restore its earlier check.
			if (GetSchedule() != null)
			{
				checkEditDeleteMenu.Checked = false;
				checkEditDeleteMenu.Enabled = false;
			}
			else
			{
				checkEditDeleteMenu.Enabled = true;
			}

			Changed(true);
			OnScheduleChanged();
			RefreshRecords();
		}

		private void periodScheduleComboEdit_EditValueChanging(object sender, ChangingEventArgs e)
		{
			var documentNumber = GetDocumentNumber();
			// The document number stays the same here while the schedule goes from old to new;
			// textEditDocNum does the mirror image, so UpdateShortName always receives old and new
			// values for both inputs.
			UpdateShortName(documentNumber, documentNumber,
				ValueWithDescription<PeriodScheduleInfo>.GetValueOrNull(e.OldValue as ValueWithDescription<PeriodScheduleInfo>),
				ValueWithDescription<PeriodScheduleInfo>.GetValueOrNull(e.NewValue as ValueWithDescription<PeriodScheduleInfo>));
		}

		private void textEditDocNum_EditValueChanging(object sender, ChangingEventArgs e)
		{
			var schedule = GetSchedule();
			UpdateShortName(e.OldValue as string, e.NewValue as string, schedule, schedule);
		}

		private void txtShortName_EditValueChanged(object sender, EventArgs e)
		{
			Changed(true);
		}

		private void Clipboard_BeforePasteFromClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationInfo e)
		{
			viewItems.HideEditor();
		}

		private void Clipboard_BeforePasteRecord(BrarovoGridClipboard.BrarovoClipboardOperationInfo info)
		{
			// Called for each pasted item: items that are not a MenuChangeRecord with a product
			// are cancelled, and items whose ProductSizeKey already exists in Records are
			// cancelled and kept for the report.
			var pastedRecord = info.Item as MenuChangeRecord;
			if (pastedRecord == null || pastedRecord.Product == null)
			{
				info.Cancel = true;
				return;
			}

			var isDuplicatedRecord = Records.Any(rec => Equals(rec.ProductSizeKey, pastedRecord.ProductSizeKey));

			if (isDuplicatedRecord)
			{
				skippedOnPasteClipboardRecords.Add(pastedRecord);
				info.Cancel = true;
			}
		}

		private void Clipboard_AfterPasteFromClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e)
		{
			// Duplicates are reported in one message listing their keys joined with commas, then
			// the list is cleared so the next paste starts empty.
			if (skippedOnPasteClipboardRecords.Any())
				GuiUtil.ShowInfoMessage(this, string.Format(Resources.MenuChangesDocumentEditorSkippedOnPasteRecords,
					Environment.NewLine, skippedOnPasteClipboardRecords.Select(rec => rec.ProductSizeKey.ToString()).JoinWithComma()));

			skippedOnPasteClipboardRecords.Clear();

			if (e.DataIndexes.Count == 0)
				return;

			// Only the pasted rows, minus empty placeholder records, get prices applied through
			// the controller; the refresh, Changed and the simulated update click follow only when
			// something was pasted.
			var records = e.DataIndexes.Select(i => Records[i]).Where(rec => !rec.IsEmptyRecord);

			var productSizeKeys = records
				.Select(rec => rec.ProductSizeKey);
			controller.ApplyPrices(productSizeKeys);

			departmentPriceTree.RefreshDataSource();
			gridItems.RefreshDataSource();
			Changed(true);
			updateButton.PerformClick();
		}

		private void buttonDocument_Click(object sender, EventArgs e)
		{
			contextMenuDocuments.Show(buttonDocument, 0, buttonDocument.Height);
		}

		private void toolStripMenuOrder_Click(object sender, EventArgs e)
		{
			PrintMenuOrders();
		}

		private void toolStripMenuPrise_Click(object sender, EventArgs e)
		{
			PrintPriceList();
		}

		private void buttonAction_Click(object sender, EventArgs e)
		{
			// Calculate stays enabled only when some record has a non-empty ProductSizeKey,
			// checked each time the menu opens; in other modes or on a read-only document its
			// state is left unchanged.
			if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode && !IsDocumentReadonly)
				toolStripMenuCalculate.Enabled = records.Any(rec => !rec.ProductSizeKey.IsEmpty());

			contextMenuAction.Show(buttonAction, 0, buttonAction.Height);
		}

		private void toolStripMenuExtraUnload_Click(object sender, EventArgs e)
		{
			// Works only in chain configuration; after a Yes answer, every Department among
			// GetAllDepartments is passed to SetUnloadNow with true, and the call waits for
			// completion.
			if (!VisualConfiguration.INSTANCE.IsChain)
				return;

			var result = GuiUtil.ShowMessageBox(this, Resources.MenuChangesDocumentEditorMakeEmergencyUnloading,
				Resources.MenuChangesDocumentEditorAttentionMessageCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				var departments = new List<Department>();
				foreach (var department in BaseMenuChangesDocumentController.GetAllDepartments())
				{
					if (department is Department)
						departments.Add((Department) department);
				}

				ServiceClientFactory.CorporationService
					.SetUnloadNow(departments, true).CallSync();
			}
		}

		private void toolStripMenuCalculate_Click(object sender, EventArgs e)
		{
			OnCalculateButtonClicked();
			viewItems.RefreshData();
			Changed(true);
		}

		private void toolStripMenuFillByDeliveryData_Click(object sender, EventArgs e)
		{
			OnFillByDeliveryDataCommandGiven();
		}

		private void toolStripMenuShowGoodReport_Click(object sender, EventArgs e)
		{
			// Needs a focused row that maps to a data source row and carries a non-empty key; the
			// tab key is "fromMenu" plus the product's local name, so the same product reuses its
			// page, and the report spans the period start to the applied-from date.
			if (viewItems.FocusedRowHandle >= 0 && viewItems.GetDataSourceRowIndex(viewItems.FocusedRowHandle) >= 0 &&
				!((MenuChangeRecord)viewItems.GetFocusedRow()).ProductSizeKey.IsEmpty())
			{
				var currentRecord = viewItems.GetDataSourceRowIndex(viewItems.FocusedRowHandle);
				var reportPage = new GoodMoveReport();
				TabManager.INSTANCE.AddOrSelectPage(reportPage, Resources.MenuChangesDocumentEditorGoodsMove,
					"fromMenu" + records[currentRecord].ProductSizeKey.Product.NameLocal, null);
				reportPage.ShowProductMove(records[currentRecord].ProductSizeKey.Product, null,
					CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault(), brarovoDateEditappliedFromDate.DateTime);
			}
		}

		protected virtual void OnUpdateButtonClicked()
		{
			if (UpdateCommandGiven != null)
				UpdateCommandGiven();
		}

		protected virtual void OnCalculateButtonClicked()
		{
			if (CalculatePricesCommandGiven != null)
				CalculatePricesCommandGiven();
		}

		protected virtual void OnAppliedFromDateChanged() {
			if (AppliedFromDateChanged != null)
				AppliedFromDateChanged();
		}

		protected virtual void OnScheduleChanged() {
			if (ScheduleChanged != null)
				ScheduleChanged();
		}

		protected virtual void OnFillByDeliveryDataCommandGiven()
		{
			if (FillByDeliveryDataCommandGiven != null)
				FillByDeliveryDataCommandGiven();
		}

		protected virtual void OnSetIncludedStatusForAllCommandGiven(bool? included)
		{
			// Refresh and Changed run only when a subscriber exists; the department variant below
			// only raises its event.
			if (SetIncludedStatusForAllCommandGiven != null)
			{
				SetIncludedStatusForAllCommandGiven(included);
				gridItems.RefreshDataSource();

				Changed(true);
			}
		}

		protected virtual void OnSetIncludedStatusForDepartmentsCommandGiven(
			ICollection<MenuChangeRecord> selectedRecords,
			ICollection<Department> selectedDepartments,
			bool? included)
		{
			if (SetIncludedStatusForDepartmentsCommandGiven != null)
			{
				SetIncludedStatusForDepartmentsCommandGiven(selectedRecords, selectedDepartments, included);
			}
		}

		private void repositoryItemProductSize_EditValueChanging(object sender, ChangingEventArgs e)
		{
			var newValue = e.NewValue as ProductSize;
			// Picking the AllSizes pseudo-item is cancelled so it never lands in the cell;
			// AddAllProductSizes is scheduled through GuiHelper.InvokeLater instead of being
			// called inside this handler.
			if (newValue != ProductSizeCompletionModel.AllSizes)
				return;

			e.Cancel = true;
			GuiHelper.InvokeLater(AddAllProductSizes);
		}

		private void ShowColumn(GridColumn column, bool condition, int index)
		{
			// A VisibleIndex of -1 hides the column in the grid.
			column.VisibleIndex = condition ? index : -1;
		}

		private void SetupColumns()
		{
			var isBasePriceList = IsBasePriceList;
			var isMultiDepartmentsOrRmsMode = MultiDepartments.Instance.IsRmsOrSingleDepartmentMode;
			gridColumnPrice.Caption = MenuChangesDocumentHelper.SetColumnCaption(isBasePriceList
				? Resources.PriceColumn : Resources.PriceColumnBase);

			gridColumnPrice.OptionsColumn.AllowEdit = isBasePriceList;
			gridColumnPrice.OptionsColumn.ReadOnly = !isBasePriceList;

			// visibleIndex grows on every call, even for hidden columns, so shown columns keep
			// their relative order with gaps. Example with a base price list in RMS mode: Number
			// gets 0, Include 1, IncludedInCategory is hidden but uses 2, Art gets 3.
			var visibleIndex = 0;
			ShowColumn(gridColumnNumber,           true,                              visibleIndex++);
			ShowColumn(gridColumnInclude,          isMultiDepartmentsOrRmsMode && isBasePriceList,   visibleIndex++);
			ShowColumn(gridColumnIncludedInCategory, isMultiDepartmentsOrRmsMode && !isBasePriceList, visibleIndex++);
			ShowColumn(gridColumnArt,              true,                              visibleIndex++);
			ShowColumn(gridColumnBarcode, DocumentHelper.UseBarcodesInDocuments, visibleIndex++);
			ShowColumn(gridColumnProduct,          true,                              visibleIndex++);
			ShowColumn(gridColumnProductSize,      true,                              visibleIndex++);

			// A base price list shows PriceBefore, Price, PriceChange and hides CategoryPrice; a
			// category list shows Price, PriceBefore, CategoryPrice, PriceChange. Price is
			// editable only on the base list and otherwise read-only with the base caption.
			if (isBasePriceList)
			{
				gridColumnCategoryPrice.Visible = false;
				ShowColumn(gridColumnPriceBefore, isMultiDepartmentsOrRmsMode, visibleIndex++);
				ShowColumn(gridColumnPrice, isMultiDepartmentsOrRmsMode, visibleIndex++);
				ShowColumn(gridColumnPriceChange, isMultiDepartmentsOrRmsMode, visibleIndex++);
			}
			else
			{
				ShowColumn(gridColumnPrice, isMultiDepartmentsOrRmsMode, visibleIndex++);
				ShowColumn(gridColumnPriceBefore, isMultiDepartmentsOrRmsMode, visibleIndex++);
				ShowColumn(gridColumnCategoryPrice, isMultiDepartmentsOrRmsMode, visibleIndex++);
				ShowColumn(gridColumnPriceChange, isMultiDepartmentsOrRmsMode, visibleIndex++);
			}
			ShowColumn(gridColumnPlanMarkupPercent, isMultiDepartmentsOrRmsMode, visibleIndex++);
			ShowColumn(gridColumnTheoryMarkupPercent, isMultiDepartmentsOrRmsMode, visibleIndex++);
			ShowColumn(gridColumnCostPerUnit, isMultiDepartmentsOrRmsMode, visibleIndex++);
			ShowColumn(gridColumnCostPercent, isMultiDepartmentsOrRmsMode, visibleIndex++);
			ShowColumn(gridColumnDishOfDay, isMultiDepartmentsOrRmsMode, visibleIndex++);
			ShowColumn(gridColumnFlyerProgram, isMultiDepartmentsOrRmsMode, visibleIndex++);

			// Tax category columns need the mode flag, a base price list and a licensed module all
			// at once.
			var isTaxCategoryColumnsCanDisplay = LicenseServiceInstance.Instance.IsModulePresent(21052802);
			var isTaxCategoryColumnsVisible = isMultiDepartmentsOrRmsMode && isBasePriceList && isTaxCategoryColumnsCanDisplay;
			ShowColumn(gridColumnIsTaxCategoryEnabled, isTaxCategoryColumnsVisible, visibleIndex++);
			ShowColumn(gridColumnTaxCategoryBefore, isTaxCategoryColumnsVisible, visibleIndex++);
			ShowColumn(gridColumnTaxCategory, isTaxCategoryColumnsVisible, visibleIndex++);
		}

		private void MenuChangesDocumentEditorDisposed(object sender, EventArgs e)
		{
			// Detaches the card handler on dispose so the card processor no longer calls into this
			// editor.
			CardProcessor.INSTANCE.RemoveCardRolledHandler(OnCardRolled);
		}

		private void OnCardRolled(object sender, CardRolledEventArgs e)
		{
			// A rolled card's track is matched against the barcode keys of non-deleted products;
			// an empty track, an unknown barcode or a product already in the records ends the
			// handler.
			var simpleCard = (SimpleCardInfo)e.CardInfo;
			var track = simpleCard.Track;
			if (string.IsNullOrEmpty(track))
			{
				return;
			}

			var product = EntityManager.INSTANCE.GetAllNotDeleted<Product>().FirstOrDefault(
				p => p.Barcodes != null && p.Barcodes.ContainsKey(track));
			if (product == null)
			{
				return;
			}

			if (records.Any(r => r.Product == product))
			{
				return;
			}

			// The first record without a product is reused if there is one; otherwise a new record
			// with no size is created. In both cases it is marked included before the empty row is
			// ensured and product-change handling runs.
			var emptyRecord = records.FirstOrDefault(r => r.Product == null);
			if (emptyRecord != null)
			{
				emptyRecord.Product = product;
				emptyRecord.ApplyIncluded(true);
			}
			else
			{
				var record = MenuChangeRecordFactory.Create(new ProductSizeKey(product, null), this);
				records.Add(record);
				record.ApplyIncluded(true);
			}

			AddEmptyRow();
			HandleProductChanged();
		}

		private void DeleteRows(IEnumerable<int> rowsHandlersToDelete)
		{
			// Maps handles to records and removes only those with a non-empty key, so the trailing
			// empty row survives; ToList finishes the query before records is modified.
			rowsHandlersToDelete.Select(rowHandle => viewItems.GetRow(rowHandle) as MenuChangeRecord)
				.Where(rec => !rec.ProductSizeKey.IsEmpty())
				.ToList()
				.ForEach(rec => records.Remove(rec));
		}

		private bool CompletionModelProductPredicate(Product product)
		{
			// Deleted and OUTER products are excluded from completion; products not yet used are
			// offered, and used ones only when they have a size scale with sizes still free.
			if (product.Deleted || product.Type == ProductType.OUTER)
				return false;

			// добавляем только те продукты, которых нет в списке выбранных
			if (!currentProductsWithSizes.ContainsKey(product))
				return true;

			// добавляем существующие в списке выбранных продуктов, если разрешен выбор их размеров  и остались размеры для выбора
			return product.ScaleOfProductOrModifierSchema != null &&
			       GetAvailableSizesForProduct(product).Any();
		}

		private IEnumerable<ProductSize> GetAvailableSizesForProduct(Product product)
		{
			// Available sizes are the scale's sizes minus those applied: a scale of S, M, L with S
			// and L applied leaves M.
			return product.ScaleOfProductOrModifierSchema.GetSizes(product).Except(GetAppliedSizesForProduct(product));
		}

		private IEnumerable<ProductSize> GetAppliedSizesForProduct(Product product)
		{
			// A product missing from the map gets an empty set, so all of its sizes count as
			// available.
			return currentProductsWithSizes.GetOrDefault(product, new HashSet<ProductSize>());
		}

		private Product GetFocusedProduct()
		{
			var record = viewItems.GetFocusedRow<MenuChangeRecord>();
			return record != null ? record.Product : null;
		}

		private void ProductCellChangedHandler(MenuChangeRecord recordUpdated)
		{
			// A product change marks the document changed, tells the controller, refreshes the
			// view, adds the product's modifiers and ensures an empty row; the size handler below
			// does the first three only.
			Changed(true);
			controller.UserChangedProductInRecord(recordUpdated);
			UpdateView(recordUpdated);
			AddModifiersFromProducts(recordUpdated.ProductSizeKey.Product.AsSequence());
			AddEmptyRow();
		}

		private void ProductSizeCellChangedHandler(MenuChangeRecord recordUpdated)
		{
			Changed(true);
			controller.UserChangedProductInRecord(recordUpdated);
			UpdateView(recordUpdated);
		}

		public void UpdateView(MenuChangeRecord updatedRecord)
		{
			// In RMS or single-department mode the grid is refreshed; in chain mode the tree shows
			// the given record's department prices, or the focused record's when null is passed;
			// otherwise nothing changes.
			if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
				viewItems.RefreshData();
			else if (VisualConfiguration.INSTANCE.IsChain)
			{
				if (updatedRecord != null)
					departmentPriceTree.SetRecords(updatedRecord.DepartmentPriceList);
				else if (viewItems.FocusedRowHandle >= 0)
				{
					var record = viewItems.GetFocusedRow() as MenuChangeRecord;
					if (record != null)
						departmentPriceTree.SetRecords(record.DepartmentPriceList);
				}
			}
		}

		#endregion
	}
}
