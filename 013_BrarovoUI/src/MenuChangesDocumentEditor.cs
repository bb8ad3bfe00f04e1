/*
 * Event handlers for a grid-based editor of menu-change records, with price, tax-category and
 * included flags per product size, plus a department price tree shown beside the grid. Most edits
 * end in Changed(true), which marks the document as modified; grid edits go through HandleChanged,
 * which first posts the active editor and then refreshes the grid. A record whose ProductSizeKey
 * is empty is treated as the blank entry row: it is drawn without styling, sorted apart from real
 * rows, limited to the product-identifying columns and given no context actions. Focus, date and
 * removal changes call UpdateView(null), mostly between BeginDataUpdate and EndDataUpdate, so the
 * grid reloads once. State shared across handlers includes records, currentProductsWithSizes,
 * status and controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.BackApi.Core.Extensions;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon;
using Brarovo.GuiCommon.ValidationAttributes;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.StateSaving;
using Brarovo.UI.MenuManagement;
using Brarovo.UI.NomenclatureManagement;

using Brarovo.UI.Properties;
using Brarovo.UI.DepartmentPriceTree;
using IDeletable = Brarovo.Framework.Data.IDeletable;

namespace Brarovo.UI
{
	public partial class MenuChangesDocumentEditor : XtraUserControl, ICheckForClose, ICategoryProvider
	{
		private void repositoryItemComboBoxProduct_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Setting e.Cancel to true rejects the new product and keeps the old value, so
			// HandleProductChanging returning true vetoes the change.
			e.Cancel = HandleProductChanging(e.NewValue as Product);
		}

		private void repositoryItemComboBoxProduct_EditValueChanged(object sender, EventArgs e)
		{
			HandleProductChanged();
		}

		private void repositoryItemCompletionTaxCategory_EditValueChanged(object sender, EventArgs e)
		{
			HandleChanged();
		}

		private void repositoryItemCompletionBarcode_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Values that are not barcode completions pass through untouched. A completion with no
			// product is always rejected, and otherwise CancelProductChanging decides.
			var data = e.NewValue as BarcodeCompletionData;
			if (data == null)
			{
				return;
			}

			e.Cancel = data.Product == null;
			if (!e.Cancel)
			{
				e.Cancel = CancelProductChanging(data.Product);
			}
		}

		/// <summary>
		/// Clears any multi-selection before focusing, so only the target row ends up selected, and
		/// puts the caret on the product column.
		/// </summary>
		private void SetFocusOnRowFocus(int rowHandle)
		{
			viewItems.ClearSelection();
			viewItems.FocusedRowHandle = rowHandle;
			viewItems.FocusedColumn = gridColumnProduct;
			viewItems.MakeRowVisible(rowHandle, true);
		}

		private void repositoryItemCompletionBarcode_EditValueChanged(object sender, EventArgs e)
		{
			HandleProductChanged();
		}

		private void HandleProductChanged()
		{
			// The size is cleared on every product change, so a product that has a scale shows the
			// empty-size highlight until a size is chosen.
			var row = viewItems.GetFocusedRow<MenuChangeRecord>();
			if (row != null)
			{
				row.Size = null;
			}
			HandleChanged();
		}


		private void HandleChanged()
		{
			// Negative data-source indexes, such as group rows, are ignored. PostEditor runs first
			// so the edited value is in the record before the document is marked changed and the
			// grid refreshed.
			if (viewItems.GetDataSourceRowIndex(viewItems.FocusedRowHandle) >= 0)
			{
				viewItems.PostEditor();
				Changed(true);
				viewItems.RefreshData();
			}
		}

		private void viewItems_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var row = viewItems.GetRow<MenuChangeRecord>(e.RowHandle);
			// Blank entry rows keep the grid's default drawing.
			if (row == null || row.ProductSizeKey.IsEmpty())
			{
				return;
			}

			var focusedDataRecord = row;
			// Only unfocused, editable cells get the editable background, so the focused cell
			// keeps the grid's focus color. The included column counts even when its AllowEdit is
			// off.
			var notFocused = (((GridCellInfo)e.Cell).State & GridRowCellState.Focused) == 0;
			if (notFocused && viewItems.OptionsBehavior.Editable &&
				(e.Column.OptionsColumn.AllowEdit || e.Column == gridColumnIncludedInCategory))
			{
				e.Appearance.BackColor = MenuUiService.EditableCellBackColor;
			}

			e.StrikeOutDeletable(focusedDataRecord.Product);

			if (e.Column == gridColumnNumber && e.RowHandle >= 0)
			{
				// The number column shows a 1-based position from the row handle; handle 0 shows
				// "1".
				e.DisplayText = (e.RowHandle + 1).ToString();
			}
			else if (e.Column.In(gridColumnProduct, gridColumnProductSize ))
			{
				uiService.SetFontForProduct(row, e.Appearance);

				// Highlights a missing size only for products that have a scale schema; other
				// products need no size.
				if (Equals(e.Column, gridColumnProductSize) && row.Product.ScaleOfProductOrModifierSchema != null && row.Size == null)
				{
					e.Appearance.BackColor = MenuUiService.EmptyProductSizeCellBackColor;
				}
			}
			else if (e.Column == gridColumnPrice)
			{
				uiService.SetFontForPrice(row, e.Appearance);
			}
			else if (e.Column == gridColumnIncludedInCategory)
			{
				uiService.DrawIncludedInCategoryColumn(e, row.IncludedInCategoryChecked, e.DisplayText);
			}
			else if (Equals(e.Column, gridColumnTaxCategory))
			{
				e.Appearance.StrikeOutDeletable(row.TaxCategory);
				// The strike-out stays only when a tax category is set and is deleted, and is
				// reset in every other case.
				e.Appearance.ResetStrikeOutIf(!(row.TaxCategory != null && row.TaxCategory.Deleted));
			}
			else if (Equals(e.Column, gridColumnTaxCategoryBefore))
			{
				e.Appearance.StrikeOutDeletable(row.TaxCategoryBefore);
				e.Appearance.ResetStrikeOutIf(!(row.TaxCategoryBefore != null && row.TaxCategoryBefore.Deleted));
			}
			// Set after every branch, so gray for records with no department records in the
			// document overrides any other font color.
			e.Appearance.ForeColor = row.HasNoDepartmentRecordsInDocument ? Color.Gray : Color.Black;
		}

		/// <summary>
		/// When either row is a blank entry row, the comparison is decided here with a sign chosen
		/// by sort order. For example, ascending with an empty first row gives 1, which places it
		/// after the other row. If both rows are empty, the first branch wins. Otherwise Handled is
		/// reset and the grid compares normally.
		/// </summary>
		private void viewItems_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			e.Handled = true;
			if (((MenuChangeRecord)e.RowObject1).ProductSizeKey.IsEmpty())
			{
				e.Result = (e.SortOrder == ColumnSortOrder.Ascending)
					? 1 : -1;
			}
			else if (((MenuChangeRecord)e.RowObject2).ProductSizeKey.IsEmpty())
			{
				e.Result = (e.SortOrder == ColumnSortOrder.Ascending)
					? -1 : 1;
			}
			else {
				e.Handled = false;
			}
		}

		private void viewItems_ShowingEditor(object sender, CancelEventArgs e)
		{
			if (viewItems.FocusedColumn == gridColumnTaxCategory)
			{
				var productRow = viewItems.GetRow<MenuChangeRecord>(viewItems.FocusedRowHandle);
				if (productRow != null && !productRow.ProductSizeKey.IsEmpty())
				{
					// Buttons belong to the shared repository item, so they are set again each
					// time an editor opens, from the focused row's flag.
					e.Cancel = !productRow.IsTaxCategoryEnabled;
					foreach (EditorButton button in repositoryItemCompletionTaxCategory.Buttons)
					{
						button.Enabled = productRow.IsTaxCategoryEnabled;
					}
				}
			}
			else
			{
				bool isModifier = viewItems.FocusedColumn.In(gridColumnProduct, gridColumnProductSize,
					gridColumnArt, gridColumnBarcode);
				if (viewItems.FocusedColumn.In(gridColumnProduct, gridColumnProductSize))
				{
					// Rebuilt from the records each time a product or size editor opens, giving
					// each product the set of sizes already in the document. The HashSet collapses
					// duplicate sizes.
					currentProductsWithSizes.Clear();
					foreach (var record in records.Where(record => record.ProductSizeKey.IsEmpty() == false))
					{
						currentProductsWithSizes.GetOrAdd(record.Product, key => new HashSet<ProductSize>())
							.Add(record.Size);
					}
				}
				// On a blank entry row, only the product, size, art and barcode columns can be
				// edited; every other column's editor is cancelled.
				e.Cancel = !isModifier && viewItems.FocusedRowHandle >= 0 && viewItems.GetDataSourceRowIndex(viewItems.FocusedRowHandle) >= 0 &&
						   ((MenuChangeRecord)viewItems.GetFocusedRow()).ProductSizeKey.IsEmpty();
			}
		}

		private void viewItems_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
		{
			viewItems.BeginDataUpdate();

			UpdateView(null);

			viewItems.EndDataUpdate();
		}

		private void viewItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// The price tree shows one record's data, so it is hidden once two or more rows are
			// selected.
			departmentPriceTree.Visible = viewItems.SelectedRowsCount <= 1;
		}

		private void viewItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.In(gridColumnProduct, gridColumnArt, gridColumnBarcode))
			{
				// Changes to product, art or barcode on real rows go to the product handler, then
				// return.
				var record = (MenuChangeRecord)viewItems.GetRow(e.RowHandle);
				if (!record.ProductSizeKey.IsEmpty())
				{
					ProductCellChangedHandler(record);
					return;
				}
			}
			else if (e.Column.Equals(gridColumnProductSize))
			{
				var record = (MenuChangeRecord)viewItems.GetRow(e.RowHandle);
				if (!record.ProductSizeKey.IsEmpty())
				{
					ProductSizeCellChangedHandler(record);
					return;
				}
			}
			else if (e.Column.In(gridColumnPrice, gridColumnCategoryPrice))
			{
				var record = (MenuChangeRecord)viewItems.GetRow(e.RowHandle);

				if (Equals(e.Column, gridColumnPrice))
				{
					// Negative prices are made positive, so -50 becomes 50. The category price is
					// reapplied through ApplyCategoryPrice rather than assigned.
					if (record.Price != null && record.Price < 0)
					{
						record.Price = -record.Price;
					}
				}
				if (Equals(e.Column, gridColumnCategoryPrice))
				{
					if (record.CategoryPrice != null && record.CategoryPrice < 0)
					{
						record.ApplyCategoryPrice(-record.CategoryPrice);
					}
				}

				// Only in RMS or single-department mode do price edits here mark the document
				// changed, and only when a data row is focused.
				if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode && viewItems.FocusedRowHandle >= 0)
				{
					Changed(true);
				}
			}
		}

		private void checkEditStatus_CheckedChanged(object sender, EventArgs e)
		{
			Changed(true);
			// Changed always fires, but status follows the checkbox only while it is enabled:
			// checked gives PROCESSED and unchecked gives NEW.
			if (checkEditStatus.Enabled)
			{
				status = checkEditStatus.Checked ? DocumentStatus.PROCESSED : DocumentStatus.NEW;
			}
		}

		private void brarovoDateEditappliedFromDate_EditValueChanged(object sender, EventArgs e)
		{
			Changed(true);
			// With no records there is nothing to recalculate.
			if (records.Count == 0)
			{
				return;
			}

			// The tree is hidden while the date-dependent data and view are rebuilt, then shown
			// again.
			departmentPriceTree.Visible = false;

			OnAppliedFromDateChanged();
			UpdateView(null);

			departmentPriceTree.Visible = true;
		}

		private void RepositoryItemTextEditPrice_EditValueChanged()
		{
			Changed(true);
		}

		private void departmentPriceTree_TaxCategoryEditValueChanged()
		{
			Changed(true);
		}

		private void departmentPriceTree_IsTaxCategoryEnabledCheckedChanged()
		{
			Changed(true);
		}

		private void repositoryItemCheckEditIncluded_CheckedChanged(object sender, EventArgs e)
		{
			if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode && viewItems.FocusedRowHandle >= 0)
			{
				// Flips the record's current Included value instead of reading the checkbox, and
				// refreshes so dependent cells redraw.
				var record = (MenuChangeRecord)viewItems.GetFocusedRow();
				record.ApplyIncluded(!record.Included);
				viewItems.RefreshData();
			}
			Changed(true);
		}

		private void departmentPriceTree_CheckChanged()
		{
			Changed(true);
		}

		private void repositoryItemIsTaxCategoryEnabled_CheckedChanged(object sender, EventArgs e)
		{
			var record = viewItems.GetRow<MenuChangeRecord>(viewItems.FocusedRowHandle);
			if (record == null || record.ProductSizeKey.IsEmpty())
			{
				return;
			}

			// Blank entry rows are skipped above, so only real records get the flag.
			record.IsTaxCategoryEnabled = (sender as CheckEdit).Checked;
			Changed(true);
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			SaveDocument( true );
		}

		private void gridItems_OnPopulateContextMenu(object sender, EventArgs e, ToolStripItemCollection toolStrip)
		{
			// Entries are added only for mouse-opened menus, on a real focused record, when the
			// click hit a row or cell.
			if (e is MouseEventArgs)
			{
				var focusedRecord = viewItems.GetFocusedRow() as MenuChangeRecord;
				if (focusedRecord == null || focusedRecord.ProductSizeKey.IsEmpty())
				{
					return;
				}
				var info = viewItems.CalcHitInfo(((MouseEventArgs)e).Location);
				if (info != null)
				{
					if (info.InRow || info.InRowCell)
					{
						// The good report is offered only for a single selected row whose hit row
						// is a real record. Whether it is enabled depends on the store-rest view
						// permission.
						if (viewItems.SelectedRowsCount == 1 && info.RowHandle >= 0 && viewItems.GetDataSourceRowIndex(info.RowHandle) >= 0 && !records[viewItems.GetDataSourceRowIndex(info.RowHandle)].ProductSizeKey.IsEmpty())
						{
							toolStrip.Add(toolStripMenuShowGoodReport);
							toolStrip.Add(new ToolStripSeparator());
							toolStripMenuShowGoodReport.Enabled = Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;
						}

						if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
						{
							toolStrip.Add(toolStripItemSetIncludeAll);
							toolStrip.Add(toolStripItemSetExcludeAll);
							if (!IsBasePriceList)
							{
								// Inherit is not offered for the base price list.
								toolStrip.Add(toolStripItemSetInheritAll);
							}
						}
						else
						{
							var interestingRecords = GetSelectedRecords();
							toolStrip.Add(toolStripItemIncludeForDepartments);
							toolStrip.Add(toolStripItemExcludeForDepartments);
							if (!IsBasePriceList)
							{
								toolStrip.Add(toolStripItemSetInheritForDepartments);
							}

							// The per-department commands are disabled for read-only documents and
							// when no records are selected.
							toolStripItemIncludeForDepartments.Enabled =
								toolStripItemExcludeForDepartments.Enabled =
									toolStripItemSetInheritForDepartments.Enabled = !IsDocumentReadonly && interestingRecords.Any();

						}

						toolStrip.Add(new ToolStripSeparator());
					}
				}
			}
		}

		private void gridItems_ContextAction(object sender, ContextMenuActionArgs arg)
		{
			// Removal applies only to REMOVE on a real focused record. All selected rows are
			// deleted, using a copied list of their handles.
			if (arg.RowHandle >= 0 && viewItems.GetDataSourceRowIndex(arg.RowHandle) >= 0 && !((MenuChangeRecord)viewItems.GetFocusedRow()).ProductSizeKey.IsEmpty() && arg.Action == ActionType.REMOVE)
			{
				viewItems.BeginDataUpdate();
				DeleteRows(new List<int>(viewItems.GetSelectedRows()));
				viewItems.RefreshData();

				UpdateView(null);
				viewItems.EndDataUpdate();

				Changed(true);
			}
		}

		private void HandleAddProductsMenuItem(ICollection<Product> products)
		{
			// The menu is disabled while products load and enabled again afterwards. Loading is
			// allowed only when the document has no real rows; records.Clear() drops the blank
			// entry row before adding.
			menuItemAddProducts.Enabled = false;
			if (IsRecordsEmpty())
			{
				viewItems.BeginDataUpdate();
				records.Clear();
				controller.AddProducts(products);
				viewItems.EndDataUpdate();
				UpdateView(null);
			}
			else
			{
				GuiUtil.ShowMessageBox(this, UI.Properties.Resources.MenuChangesDocumentEditorDocumentMustBeEmpty,
					GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			menuItemAddProducts.Enabled = true;
		}

		private void AddModifiersFromProducts(IEnumerable<Product> products)
		{
			// Only dishes that have actual modifiers are checked, and each dish triggers its own
			// prompt.
			foreach (var product in products.Where(p => p.Type == ProductType.DISH && p.ActualModifiers.Any()))
			{
				AddModifiersIfNeeded(product.NameLocal, product.GetModifiersProducts());
			}
		}

		private void AddModifiersIfNeeded(string dishName, IEnumerable<Product> modifiers)
		{
			// Modifiers are expanded to every size. Sizes the controller reports as not in price,
			// and that are also missing from the grid's rows, are listed tab-indented, one per
			// line, in a yes/no prompt.
			var notInDocument = controller.GetNotInPriceProducts(modifiers.SelectMany(modifer=>modifer.WithSizes()));
			if (notInDocument.Any())
			{
				var notInTable = notInDocument.Keys.Except(records.Select(r => r.ProductSizeKey)).ToArray();
				if (notInTable.Length == 0)
				{
					return;
				}
				string message = string.Format(UI.Properties.Resources.MenuChangesDocumentEditorAddModifiersIfNeed, dishName,
					Environment.NewLine + "\t" + notInTable.Select(m => m.ToString()).Join(Environment.NewLine + "\t"));
				if (GuiUtil.ShowYesNoMessageBox(this, message) == DialogResult.Yes)
				{
					viewItems.BeginDataUpdate();
					// Blank rows are removed before adding and one is added back afterwards, so a
					// single blank entry row stays after the new rows.
					RemoveEmptyRows();
					controller.AddProducts(notInTable,true);
					AddEmptyRow();

					viewItems.EndDataUpdate();
				}
			}
		}

		public bool IsRecordsEmpty()
		{
			// Runs on the UI thread when needed. It counts as empty with no rows, or with only the
			// blank entry row.
			return this.InvokeIfNeeded(() => records.Count == 0 || records.Count == 1 && records[0].ProductSizeKey.IsEmpty());
		}

		private void menuItemAddDishes_Click(object sender, EventArgs e)
		{
			HandleAddProductsMenuItem(Product.GetAllNotDeletedNativeProducts(ProductType.DISH));
		}

		private void menuItemAddDishesAndGoods_Click(object sender, EventArgs e)
		{
			HandleAddProductsMenuItem(Product.GetAllNotDeletedNativeProducts(ProductType.DISH, ProductType.GOODS));
		}

		private void menuItemAddDishesAndPrepared_Click(object sender, EventArgs e)
		{
			HandleAddProductsMenuItem(Product.GetAllNotDeletedNativeProducts(ProductType.DISH, ProductType.PREPARED));
		}

		private void menuItemAddAllProducts_Click(object sender, EventArgs e)
		{
			HandleAddProductsMenuItem(Product.GetAllNotDeletedNativeProducts());
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			TabManager.INSTANCE.DeleteCurrentTab();
		}

		private void toolStripItemSetExcludeAll_Click(object sender, EventArgs e)
		{
			OnSetIncludedStatusForAllCommandGiven(false);
		}

		private void toolStripItemSetIncludeAll_Click(object sender, EventArgs e)
		{
			OnSetIncludedStatusForAllCommandGiven(true);
		}

		private void toolStripItemSetInheritAll_Click(object sender, EventArgs e)
		{
			// Null means inherit, as opposed to true for include and false for exclude.
			OnSetIncludedStatusForAllCommandGiven(null);
		}

		private void toolStripItemIncludeForDepartments_Click(object sender, EventArgs e)
		{
			SetIncludedStatusForDepartments(true);
		}

		private void toolStripItemExcludeForDepartments_Click(object sender, EventArgs e)
		{
			SetIncludedStatusForDepartments(false);
		}

		private void toolStripItemSetInheritForDepartments_Click(object sender, EventArgs e)
		{
			SetIncludedStatusForDepartments(null);
		}

		private void textEditDocNum_EditValueChanged(object sender, EventArgs e)
		{
			Changed(true);
		}

		private void checkEditDeleteMenu_EditValueChanged(object sender, EventArgs e)
		{
			// Deleting the menu makes a schedule meaningless, so the period is cleared and locked;
			// unchecking unlocks it without restoring the old value.
			if (checkEditDeleteMenu.Checked)
			{
				periodScheduleComboEdit.EditValue = null;
				periodScheduleComboEdit.Enabled = false;
			}
			else
			{
				periodScheduleComboEdit.Enabled = true;
			}
			Changed(true);
		}

		private void repositoryItemCheckEditDishOfDay_CheckedChanged(object sender, EventArgs e)
		{
			// The editor value is posted only when a row is focused, but the document is marked
			// changed in either case.
			if (viewItems.FocusedRowHandle >= 0)
			{
				viewItems.PostEditor();
			}
			Changed(true);
		}
	}
}
