/*
 * Handles user actions on the assembly chart tab of a product editor: the ingredient grid's
 * context menu, the actions popup for chart records, focus moves in the charts grid, and cell
 * edits in the ingredient grid. The charts grid (gridViewCharts) shows the records in
 * AssemblyCharts. currentAssemblyRowHandle records which record's ingredients are loaded into
 * Data.CurrentAssemblyChartItems, and gridViewDetails and gridViewDevAkt display that list. The
 * flags deleting, shouldPreventChartsGridFocusChange and shouldHandleChartsGridFocusChange are set
 * around operations that move focus, so the focus handlers refuse, skip or avoid prompting during
 * those moves. Most edits end by calling Data.OnCurrentAssemblyChartItemsChanged and Changed,
 * which marks the tab as modified.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DepartmentSelector;
using Brarovo.UI.Nomenclature;
using Brarovo.UI.NomenclatureManagement.Converters;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
	public sealed partial class ProductEditorAssemblyCharts : ProductEditorTab, IEntityEditFactoryNoGen
	{
		#region Обработчики грида

		/// <summary>
		/// Adjusts the context menu before it opens. flag is true when the focused row has a
		/// product, flag2 when the main view is the details view, and flag3 when that view is also
		/// being edited. The menu is cancelled only when the tab is not editing and no product row
		/// is focused.
		/// </summary>
		private void brarovoGridDetails_OnShowingContextMenu(object sender, global::System.ComponentModel.CancelEventArgs e)
		{
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			GridView gridView = (GridView)((GridControl)brarovoGridDetails).MainView;
			if (gridView != null)
			{
				AssemblyChartItem assemblyChartItem = ((ColumnView)gridView).GetFocusedRow() as AssemblyChartItem;
				flag = (assemblyChartItem != null && assemblyChartItem.Product != null);
				flag2 = (gridView == gridViewDetails);
				flag3 = (flag2 && IsEditing());
			}
			// Paste is left out of this loop because it is governed by flag3 through its
			// visibility, not by whether a product row is focused.
			foreach (ToolStripItem toolStripItem in from item in brarovoGridDetails.ContextMenuItems.Cast<ToolStripItem>()
			where !item.Equals(itemPasteCopiedIngredients)
			select item)
			{
				toolStripItem.Enabled = flag;
			}
			itemCopySelectedIngredients.Visible = flag2;
			itemPasteCopiedIngredients.Visible = flag3;
			// The move report item is visible only to users who may view store rests.
			itemShowMoveReport.Visible = Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser;
			// Example: viewing, with the focus on an empty row, cancels the menu. While editing,
			// the same row still opens the menu, but the product actions in it are disabled.
			e.Cancel = (!IsEditing() && !flag);
		}

		private void itemDeleteIngredient_Click(object sender, global::System.EventArgs e)
		{
			DeleteSelectedProductRow(((GridControl)brarovoGridDetails).MainView as ColumnView);
		}

		private void toolStripMenuItemShowIngredientEditor_Click(object sender, global::System.EventArgs e)
		{
			ResetSelectionRows();
			ShowExistingProduct();
		}

		private void toolStripMenuItemCopySelectedIngredients_Click(object sender, global::System.EventArgs e)
		{
			brarovoGridDetails.Clipboard.CopyToClipboard();
		}

		private void toolStripMenuItemPasteCopiedIngredients_Click(object sender, global::System.EventArgs e)
		{
			// Pasting alters the ingredient list, so Changed marks the tab modified. Copying
			// leaves the data untouched and needs no such call.
			brarovoGridDetails.Clipboard.PasteFromClipBoard();
			Changed();
		}

		private void productData_MainUnitChanged(object sender, global::System.EventArgs e)
		{
			// Falls back to a resource caption when the product has no main unit.
			labelControl4.Text = ((Data.ProductData.MainUnit != null) ? Data.ProductData.MainUnit.NameLocal : Resources.ProductEditorAssemblyChartsNullMainUnitName);
		}

		private void toolStripMenuItemShowMoveReport_Click(object sender, global::System.EventArgs e)
		{
			ResetSelectionRows();
			GridView gridView = (GridView)((GridControl)brarovoGridDetails).MainView;
			AssemblyChartItem assemblyChartItem = ((ColumnView)gridView).GetFocusedRow() as AssemblyChartItem;
			if (assemblyChartItem == null)
			{
				return;
			}
			Product product = assemblyChartItem.Product;
			if (product == null)
			{
				return;
			}
			// The report covers the month up to now for the focused ingredient's product. A null
			// store means no store is selected.
			StoreCommonInstance.INSTANCE.OpenDetailMoveReport(product, (Store)null, DateTime.Now.AddMonths(-1), DateTime.Now);
		}

		private void comboBoxEditWriteoffStrategy_EditValueChanged(object sender, EventArgs e)
		{
			// The sum is recomputed on every change. Changed is skipped while
			// updateWriteOffByVersion is set, so a value assigned under that flag does not mark
			// the tab as modified.
			RecalcSum();
			if (updateWriteOffByVersion)
			{
				return;
			}
			Changed();
		}

		private void barButtonItemGenerate_ItemClick(object sender, ItemClickEventArgs e)
		{
			// MakeElaboration runs on every current item. The change notification and the grid
			// refresh then happen only once, after the loop.
			foreach (AssemblyChartItem assemblyChartItem in Data.CurrentAssemblyChartItems)
			{
				AssemblyChartsRecalcHelper.MakeElaboration(assemblyChartItem);
			}
			Data.OnCurrentAssemblyChartItemsChanged();
			Changed();
			gridViewDevAkt.RefreshData();
		}

		private void popupMenuActions_BeforePopup(object sender, global::System.ComponentModel.CancelEventArgs e)
		{
			// Both delete commands start disabled and are hidden in one-department mode. They
			// become enabled only below, for a chart whose From date is not before the period
			// start.
			barButtonItemDelete.Enabled = false;
			barButtonItemDelete.Visibility = (IsOneDepartmentMode ? BarItemVisibility.Never : BarItemVisibility.Always);
			barButtonItemDeleteForSize.Enabled = false;
			barButtonItemDeleteForSize.Visibility = (IsOneDepartmentMode ? BarItemVisibility.Never : BarItemVisibility.Always);
			barButtonItemDeleteForSize.Caption = GetDeleteForSizeText(productSizesFilter.ProductSize);
			barCheckItemEdit.Checked = false;
			if (currentAssemblyRowHandle >= 0 && AssemblyCharts.Count > 0)
			{
				// The row handle is mapped to a data source index because the grid's row order can
				// differ from the list order.
				AssemblyChartRecord row = AssemblyCharts[((ColumnView)gridViewCharts).GetDataSourceRowIndex(currentAssemblyRowHandle)];
				if (!DateTimeUtils.LessThanPeriodStart(row.From))
				{
					barButtonItemDelete.Enabled = true;
					barButtonItemDeleteForSize.Enabled = true;
					if (Data.SelectedForEditAssemblyChartRecord != null)
					{
						barCheckItemEdit.Checked = true;
					}
				}
			}
		}

		/// <summary>
		/// Deletes the current chart record. It stops for a non-editable chain setup, for an
		/// unsaved product, and for a record that starts before the period start date. New records
		/// are only removed from the list. Saved records are removed only when the controller's
		/// delete succeeds.
		/// </summary>
		private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (CompanySetup.IsRMS && !IsAssemblyChartsEditable())
			{
				GuiUtil.ShowErrorMessage(FindForm(), string.Format(Resources.AssemblyChartChangesAllowedInChainOnly, "Talrodex HQ"));
				return;
			}
			if (Data.IsNewProduct)
			{
				GuiUtil.ShowInfoMessage(this, Resources.ProductEditorAssemblyChartsnotSavedViewModeMessage);
				return;
			}
			if (currentAssemblyRowHandle >= 0)
			{
				AssemblyChartRecord assemblyChartRecord = AssemblyCharts[((ColumnView)gridViewCharts).GetDataSourceRowIndex(currentAssemblyRowHandle)];
				if (assemblyChartRecord.From >= CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault<DateTime>())
				{
					if (GuiUtil.ShowConfirmationDialog(this, Resources.ProductEditorAssemblyChartsDeleteConfirmation, Brarovo.GuiCommon.Properties.Resources.DeleteActionCaption, Brarovo.GuiCommon.Properties.Resources.Delete) == DialogResult.Yes)
					{
						// deleting makes the BeforeLeaveRow save prompt and the focus handler's
						// validation step aside while removal moves the focus.
						deleting = true;
						if (assemblyChartRecord.IsNew || Controller.DeleteAssemblyChart(assemblyChartRecord.Id))
						{
							DeleteChartFromList(assemblyChartRecord);
						}
						// A negative current handle after removal means no chart is loaded any
						// more, so the ingredient lists are rebuilt from whatever the charts grid
						// now focuses.
						if (currentAssemblyRowHandle < 0)
						{
							try
							{
								gridViewDetails.BeginDataUpdate();
								gridViewDevAkt.BeginDataUpdate();
								Data.CurrentAssemblyChartItems.Clear();
								// -2147483648 is int.MinValue, the handle DevExpress uses for "no
								// row". With no chart focused, the charts are reset. Otherwise the
								// focused record's items, filtered by the visible product size,
								// are loaded.
								if (((ColumnView)gridViewCharts).FocusedRowHandle == -2147483648)
								{
									Data.ResetAssemblyCharts(false);
								}
								else
								{
									Data.CurrentAssemblyChartItems.AddRange(from f in ((AssemblyChartRecord)((ColumnView)gridViewCharts).GetFocusedRow()).GetFilteredProducts(new Func<AssemblyChartItem, bool>(ProductSizeVisiblePredicate))
									select f);
								}
							}
							finally
							{
								// The finally block keeps each BeginDataUpdate paired with its
								// EndDataUpdate, and it resyncs the handle to the focused row even
								// if the reload throws.
								currentAssemblyRowHandle = ((ColumnView)gridViewCharts).FocusedRowHandle;
								gridViewDetails.EndDataUpdate();
								gridViewDevAkt.EndDataUpdate();
							}
						}
						deleting = false;
						Data.OnCurrentAssemblyChartItemsChanged();
						Changed();
						return;
					}
				}
				else
				{
					GuiUtil.ShowInfoMessage(this, string.Format(Resources.ProductEditorAssemblyChartsClosedPeriodDeleteACErrorMask, CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault<DateTime>()));
				}
			}
		}

		private void barButtonItemDeleteForSize_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (CompanySetup.IsRMS && !IsAssemblyChartsEditable())
			{
				GuiUtil.ShowErrorMessage(FindForm(), string.Format(Resources.AssemblyChartChangesAllowedInChainOnly, "Talrodex HQ"));
				return;
			}
			// Removes the chart only for the size currently selected in productSizesFilter.
			DeleteAssemblyChartForSize(productSizesFilter.ProductSize);
		}

		/// <summary>
		/// Clicking a bar check item toggles its Checked state first. Unchecked means editing is
		/// being left, so the changes are saved or cancelled. Checked means editing of the current
		/// chart begins.
		/// </summary>
		private void barCheckItemEdit_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (CompanySetup.IsRMS && !IsAssemblyChartsEditable())
			{
				GuiUtil.ShowErrorMessage(FindForm(), string.Format(Resources.AssemblyChartChangesAllowedInChainOnly, "Talrodex HQ"));
				return;
			}
			if (!barCheckItemEdit.Checked)
			{
				if (Data.IsNewProduct)
				{
					GuiUtil.ShowInfoMessage(this, Resources.ProductEditorAssemblyChartsnotSavedViewModeMessage);
					return;
				}
				SaveOrCancelChanges(true, true);
			}
			else if (currentAssemblyRowHandle >= 0)
			{
				BeginEditingCurrentAssemblyChart();
			}
			// If the grids cannot be made editable while the item is checked, editing is ended
			// again and a message about the closed period is shown.
			if (UpdateGridsEditability())
			{
				brarovoGridDetails.Focus();
				return;
			}
			if (barCheckItemEdit.Checked)
			{
				Data.EndEditChartRecord();
				GuiUtil.ShowInfoMessage(this, Resources.ProductEditorAssemblyChartsEditInClosePeriodMessage);
			}
		}

		/// <summary>
		/// Creates a new chart record. If a record is being edited, the current record is new, or
		/// the tab has changes, the user must agree to save first. Declining, or a failed update,
		/// aborts the action. The new record copies the last chart with a new date, or the
		/// controller creates a fresh one when no chart exists.
		/// </summary>
		private void barButtonItemCreate_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (CompanySetup.IsRMS && !IsAssemblyChartsEditable())
			{
				GuiUtil.ShowErrorMessage(FindForm(), string.Format(Resources.AssemblyChartChangesAllowedInChainOnly, "Talrodex HQ"));
				return;
			}
			if (Data.IsNewProduct)
			{
				GuiUtil.ShowInfoMessage(this, Resources.ProductEditorAssemblyChartsNotSavedCreateMessage);
				return;
			}
			// deleting bypasses the save prompt. The range check keeps the list lookup inside
			// AssemblyCharts.
			if (!deleting && (Data.SelectedForEditAssemblyChartRecord != null || (currentAssemblyRowHandle >= 0 && currentAssemblyRowHandle < AssemblyCharts.Count && AssemblyCharts[((ColumnView)gridViewCharts).GetDataSourceRowIndex(currentAssemblyRowHandle)].IsNew) || IsChanged) && !Data.IsNewProduct)
			{
				if (GuiUtil.ShowYesNoMessageBox(this, Resources.ProductEditorAssemblyChartsCreateSaveQuestion) != DialogResult.Yes)
				{
					return;
				}
				SaveData();
				if (!Controller.UpdateAssemblyCharts(Data.IsNewProduct))
				{
					return;
				}
				ResetChangedStatus();
				LoadData();
			}
			Data.EndEditChartRecord();
			AssemblyChartRecord lastAC = GetLastAC();
			((ColumnView)gridViewCharts).FocusedRowHandle = ((ColumnView)gridViewCharts).GetRowHandle(AssemblyCharts.IndexOf(lastAC));
			AssemblyChartRecord assemblyChartRecord;
			if (lastAC != null)
			{
				assemblyChartRecord = lastAC.CopyWithNewDate();
				Data.OnAssemblyChartRecordItemsChanged(assemblyChartRecord);
			}
			else
			{
				assemblyChartRecord = Controller.CreateNewAssemblyChartRecord();
			}
			AssemblyCharts.Add(assemblyChartRecord);
			UpdateAssemblyCharts();
			// Focus is set to the current handle and then to the new record. The second move
			// differs from currentAssemblyRowHandle, so the focus handler loads the new record's
			// data.
			currentAssemblyRowHandle = ((ColumnView)gridViewCharts).GetRowHandle(AssemblyCharts.IndexOf(lastAC));
			((ColumnView)gridViewCharts).FocusedRowHandle = currentAssemblyRowHandle;
			((ColumnView)gridViewCharts).FocusedRowHandle = ((ColumnView)gridViewCharts).GetRowHandle(AssemblyCharts.IndexOf(assemblyChartRecord));
			gridViewDetails.Focus();
			Changed();
			brarovoGridDetails.Focus();
			// Editing starts on the new record, after the focus handler has loaded it.
			Data.BeginEditChartRecord(0);
			if (MultiDepartments.Instance.IsMultiDepartmentMode)
			{
				// In multi-department mode, the versions checkbox shows whether the new record has
				// a direct write-off store specification.
				checkUseVersions.Checked = (Data.SelectedForEditAssemblyChartRecord.DirectWriteoffStoreSpecification != null);
			}
			UpdateGridsEditability();
		}

		/// <summary>
		/// Rebuilds the chart list after a record's start date changes, which can move the record's
		/// row. While the rebuild runs, shouldPreventChartsGridFocusChange makes BeforeLeaveRow
		/// refuse any row change, and HideException is swallowed. The record is then refocused at
		/// its new handle with focus handling off, so the data is not reloaded or validated again.
		/// </summary>
		private void AssemblyChartRecord_AssemblyChartStartChanged()
		{
			if (((ColumnView)gridViewCharts).GetDataSourceRowIndex(currentAssemblyRowHandle) < 0)
			{
				return;
			}
			AssemblyChartRecord currentRow = AssemblyCharts[((ColumnView)gridViewCharts).GetDataSourceRowIndex(currentAssemblyRowHandle)];
			shouldPreventChartsGridFocusChange = true;
			try
			{
				UpdateAssemblyCharts();
				((BaseView)gridViewCharts).RefreshData();
			}
			catch (HideException)
			{
			}
			shouldPreventChartsGridFocusChange = false;
			shouldHandleChartsGridFocusChange = false;
			currentAssemblyRowHandle = ((ColumnView)gridViewCharts).GetRowHandle(AssemblyCharts.IndexOf(currentRow));
			((ColumnView)gridViewCharts).FocusedRowHandle = currentAssemblyRowHandle;
			shouldHandleChartsGridFocusChange = true;
		}

		/// <summary>
		/// Leaving a chart row with unsaved changes on a saved, initialized product asks whether to
		/// save. The move goes ahead only if the user answers Yes, CheckData passes and the update
		/// succeeds. In every other changed case the focus stays. An unchanged tab leaves freely.
		/// </summary>
		private void gridViewCharts_BeforeLeaveRow(object sender, RowAllowEventArgs e)
		{
			if (shouldPreventChartsGridFocusChange)
			{
				e.Allow = false;
				return;
			}
			if (!shouldHandleChartsGridFocusChange)
			{
				return;
			}
			if (!deleting && IsChanged && !Data.IsNewProduct && HasBeenInitialized)
			{
				if (GuiUtil.ShowWarningMessage(this, Resources.ProductEditorAssemblyChartsBeforeLeaveRowSaveQuestion, false) == DialogResult.Yes && CheckData())
				{
					SaveData();
					if (Controller.UpdateAssemblyCharts(Data.IsNewProduct))
					{
						e.Allow = true;
						ResetChangedStatus();
						Data.ResetAssemblyCharts(false);
						LoadData();
						return;
					}
				}
				e.Allow = false;
			}
		}

		/// <summary>
		/// Loads the newly focused chart into the editors. When focus leaves the current chart, its
		/// rows are first recalculated and validated, and on failure the focus is forced back.
		/// Items and write-off strategy come from the version logic in chain setups; otherwise the
		/// items come from the size-filtered product list.
		/// </summary>
		private void gridViewCharts_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
		{
			if (!shouldHandleChartsGridFocusChange)
			{
				return;
			}
			updateing = true;
			Data.EndEditChartRecord();
			try
			{
				if (currentAssemblyRowHandle >= 0 && e.FocusedRowHandle != currentAssemblyRowHandle && !deleting)
				{
					HideEmptyRowInDetails();
					RecalculateAC(null);
					if (!CheckAllRowsCurrentAC())
					{
						GuiUtil.ShowErrorMessage(this, Resources.ProductEditorAssemblyChartsACErrorMessage);
						((ColumnView)gridViewCharts).FocusedRowHandle = currentAssemblyRowHandle;
						return;
					}
				}
				// The stored handles belong to the previous chart's item rows, so the set is
				// cleared on every handled focus change.
				rowHandlesWith4DigitsPrecision.Clear();
				if (((ColumnView)gridViewCharts).FocusedRowHandle >= 0 && ((ColumnView)gridViewCharts).FocusedRowHandle != currentAssemblyRowHandle)
				{
					currentAssemblyRowHandle = ((ColumnView)gridViewCharts).FocusedRowHandle;
					AssemblyChartRecord currentAssemblyChart = GetCurrentAssemblyChart();
					productSizesFilter.SpecificProductSizeStrategy = currentAssemblyChart.SpecificProductSizeStrategy;
					if (VisualConfiguration.INSTANCE.IsChain)
					{
						UpdateAssemblyChartByVersionsCore();
					}
					else
					{
						Data.CurrentAssemblyChartItems.Set(from f in currentAssemblyChart.GetFilteredProducts(new Func<AssemblyChartItem, bool>(ProductSizeVisiblePredicate))
						select f);
						comboBoxEditWriteoffStrategy.EditValue = ProductWriteoffStrategyWrapper.GetWraper(currentAssemblyChart.WoffStrategy);
					}
					textEditNum.EditValue = currentAssemblyChart.Amount;
					((Control)textEditOutputComment).Text = currentAssemblyChart.OutputComment;
					if (VisualConfiguration.INSTANCE.IsChain)
					{
						checkUseVersions.Checked = (currentAssemblyChart.DirectWriteoffStoreSpecification != null);
						if (MultiDepartments.Instance.IsMultiDepartmentMode)
						{
							UpdateTabVersion(GetCurrentAssemblyChart());
						}
					}
					SetAllergenGroupsData();
					RecalculateACLosses();
					RecalculateAC(null);
					((Control)memoDesc).Text = currentAssemblyChart.Description;
					((Control)memoAppearance).Text = currentAssemblyChart.Appearance;
					((Control)memoOrgQuality).Text = currentAssemblyChart.Organoleptic;
					picAssembly.Image = currentAssemblyChart.GetBitmap();
					gridViewDetails.RefreshData();
					gridViewDevAkt.RefreshData();
					RecalcSum();
					Data.OnCurrentAssemblyChartItemsChanged();
					AssemblyChartRecord currentAssemblyChart2 = GetCurrentAssemblyChart();
					// Cost prices are refreshed by the chart's end date only for charts that end
					// today or earlier and have a source chart.
					if (currentAssemblyChart2.To.Date <= DateTime.Now.Date && currentAssemblyChart2.SourceChart != null)
					{
						ProductEditorCostPrices.INSTANCE.UpdateCostPricesByDate(currentAssemblyChart2.To, currentAssemblyChart2.SourceChart);
					}
				}
				UpdateGridsEditability();
			}
			finally
			{
				// updateing is reset in finally, so an early return or an exception cannot leave
				// it set.
				updateing = false;
			}
		}

		/// <summary>
		/// Fills the unbound status column only for rows whose warning equals WARN. The value is
		/// that warning's index in VALUES, and all other rows keep the default value.
		/// </summary>
		private void gridViewCharts_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			GridView gridView = sender as GridView;
			if (gridView == null)
			{
				return;
			}
			int rowHandle = gridView.GetRowHandle(e.ListSourceRowIndex);
			if (!gridView.IsDataRow(rowHandle))
			{
				return;
			}
			AssemblyChartRecord row = ((GridView)gridView).GetRow<AssemblyChartRecord>(rowHandle);
			if (row == null)
			{
				return;
			}
			if (e.Column == gridColumnStatus && object.Equals(row.Warning, AssemblyChartVersionWarning.WARN))
			{
				e.Value = AssemblyChartVersionWarning.VALUES.IndexOf(row.Warning);
			}
		}

		/// <summary>
		/// Shows the warning description as a hint while the mouse is over a status cell whose
		/// warning is WARN. Any other position hides the hint.
		/// </summary>
		private void gridViewCharts_MouseMove(object sender, MouseEventArgs e)
		{
			GridView gridView = sender as GridView;
			if (gridView != null)
			{
				GridHitInfo gridHitInfo = gridView.CalcHitInfo(e.Location);
				if (gridView.IsValidRowHandle(gridHitInfo.RowHandle) && gridHitInfo.Column != null && gridHitInfo.Column == gridColumnStatus)
				{
					AssemblyChartRecord row = ((GridView)gridView).GetRow<AssemblyChartRecord>(gridHitInfo.RowHandle);
					if (((row != null) ? row.Warning : null) != null && row.Warning.Equals(AssemblyChartVersionWarning.WARN))
					{
						toolTipController.ShowHint(row.Warning.GetLocalDescription());
						return;
					}
				}
			}
			toolTipController.HideHint();
		}

		private void gridViewDetails_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			if (gridViewDetails.FocusedColumn == null)
			{
				return;
			}
			AssemblyChartItem focusedRow = ((GridView)gridViewDetails).GetFocusedRow<AssemblyChartItem>();
			// When a product is first chosen on an empty row, the row is placed after all
			// top-level (Level 0) items. Example: top-level weights 1, 2 and 5 give 6, and with no
			// top-level items the weight is 1.
			if (e.Column.In(gridColumnProduct, gridColumnArticul) && focusedRow != null && focusedRow.NullableProduct == null && e.Value != null)
			{
				double num = 0.0;
				if (Data.CurrentAssemblyChartItems.Any((AssemblyChartItem assemblyChartItem) => assemblyChartItem.Level == 0))
				{
					num = (from assemblyChartItem in Data.CurrentAssemblyChartItems
					where assemblyChartItem.Level == 0
					select assemblyChartItem).Max((AssemblyChartItem assemblyChartItem) => assemblyChartItem.SortWeight);
				}
				focusedRow.SortWeight = num + 1.0;
			}
			GridColumn focusedColumn = gridViewDetails.FocusedColumn;
			bool flag = focusedColumn == gridColumnAmountInMU1 || focusedColumn == gridColumnAmountMiddleMU1 || focusedColumn == gridColumnAmmountOut;
			if (flag)
			{
				decimal d;
				// If TryParse fails, d is zero, so unparsable text takes the white branch below.
				bool flag2 = decimal.TryParse(Convert.ToString(e.Value), out d);
				// A non-zero amount for a product whose unit weight is zero turns the editor's
				// background to the error colour. A zero amount turns it white.
				if (gridViewDetails.ActiveEditor is BrarovoTextEdit && flag2 && d != decimal.Zero && focusedRow != null && focusedRow.Product != null && focusedRow.Product.UnitWeight == decimal.Zero)
				{
					(gridViewDetails.ActiveEditor as BrarovoTextEdit).BackColor = ColorHelper.ErrorBackColor;
				}
				else if (gridViewDetails.ActiveEditor is BrarovoTextEdit && d == decimal.Zero)
				{
					(gridViewDetails.ActiveEditor as BrarovoTextEdit).BackColor = Color.White;
				}
			}
			// Shows an error when the product or article changes while a single department is
			// filtered in multi-department mode.
			if (MultiDepartments.Instance.IsMultiDepartmentMode && !departmentsFilter.IsAll && e.Column.In(gridColumnProduct, gridColumnArticul))
			{
				GuiUtil.ShowErrorMessage(this, Resources.ProductEditorAssemblyChartsChangeProductByDepartmentError);
			}
		}

		private void gridViewDetails_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// detailsChaged is detached while recalculation, refreshes and the added empty row
			// change cells, so those changes do not trigger it. It is reattached afterwards.
			gridViewDetails.CellValueChanged -= detailsChaged;
			RecalculateAC(e.Column);
			gridViewDetails.RefreshData();
			gridViewDevAkt.RefreshData();
			AddEmptyRowToDetails(true);
			gridViewDetails.CellValueChanged += detailsChaged;
			UpdateACData();
			RecalcSum();
			Data.OnCurrentAssemblyChartItemsChanged();
			Changed();
		}
		#endregion
	}
}
