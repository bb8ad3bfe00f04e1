/*
 * Runs a product editor tab for a product's assembly charts: it fills two grids, switches controls
 * between view and edit mode, checks the data and writes the chart being edited back. LoadData
 * binds the grids to Data's chart records and current items, and for a new product it may start
 * editing the first chart. CheckData runs its checks before SaveData, which copies grid rows and
 * form fields into Data.SelectedForEditAssemblyChartRecord and ends editing. UnloadData and
 * CancelChanges end any open edit and reset the chart lists. Each handler attached in
 * SubscribeForDataModification is detached again in UnsubscribeFromDataModification.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraVerticalGrid.Rows;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Extensions;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
// using Brarovo.UI.Common.Dictionary; -- names no namespace of the client (declaring one would hide System.Collections.Generic.Dictionary from Brarovo.UI.Common)
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Services;
using Brarovo.UI.Common.Validators;
using Brarovo.UI.NomenclatureManagement.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.UI.NomenclatureManagement.Validations;

namespace Brarovo.UI.NomenclatureManagement {
	public sealed partial class ProductEditorAssemblyCharts : ProductEditorTab, IEntityEditFactoryNoGen {
		public override void LoadData() {
			base.LoadData();

			ClearCompletionModel();
			repositoryItemBrarovoCompletionProduct.DataModel = BrarovoCompletionModels.INSTANCE.CreateAssemblyChartForProduct(Data.Product);
			// The tab itself implements IEntityEditFactoryNoGen and is given to the completion
			// model as its editor factory, together with turning on its add and edit buttons.
			repositoryItemBrarovoCompletionProduct.DataModel.EditorFactory = this;
			repositoryItemBrarovoCompletionProduct.ShowAddButton = true;
			repositoryItemBrarovoCompletionProduct.ShowEditButton = true;
			// The predicate drops the product being edited, so a product cannot be picked as its
			// own ingredient; only goods, prepared and dish types are offered.
			var model = new ProductNumCompletionModelEngine(p => !Data.Product.Equals(((ProductNumCompletionData)p).Product));
			repositoryItemProductNum.DataModel = model.GetFilteredModel(new List<ProductType> { ProductType.GOODS, ProductType.PREPARED, ProductType.DISH });

			brarovoGridCharts.DataSource = AssemblyCharts;
			brarovoGridDetails.DataSource = Data.CurrentAssemblyChartItems;

			// An existing product only gets its chart records activity-fixed and refreshed; a new
			// product starts editing record 0 when the company is a chain or the synchronous
			// service call allows editing.
			if (!Data.IsNewProduct) {
				UpdateAssemblyCharts();
			} else {
				gridViewCharts.RefreshData();
				if (CompanySetup.IsChain || IsAssemblyChartsEditable()) {
					Data.BeginEditChartRecord(0);
				}
				if (MultiDepartments.Instance.IsMultiDepartmentMode) {
					// In multi-department mode the versions checkbox starts checked only when the
					// record has a direct write-off store specification.
					checkUseVersions.Checked = Data.SelectedForEditAssemblyChartRecord.DirectWriteoffStoreSpecification != null;
				}
			}

			toolStripMenuItemCCForPeriod.Enabled = IsCCForPeriodMenuItemEnabled();
			toolStripMenuItemCC.Enabled = IsCCMenuItemEnabled();

			UpdateAssemblyChartByVersions();

			// The main-unit handler is called directly with empty args so unit-dependent controls
			// are set without waiting for a change event.
			productData_MainUnitChanged(this, EventArgs.Empty);
			if(VisualConfiguration.INSTANCE.IsRMS)
				PriceListItemRepositoryInstance.INSTANCE.UpdateNow(PriceListUpdateCallType.BACK_OFFICE_FORCED);
			RecalcSum();
			// Runs last so the grids and fields match whether BeginEditChartRecord above started
			// an edit.
			UpdateGridsEditability();
		}

		/// <summary>
		/// True only for saved products of dish, modifier or prepared type.
		/// </summary>
		private bool IsCCMenuItemEnabled() {
			return !Data.IsNewProduct
				&& (Data.Product.Type == ProductType.DISH || Data.Product.Type == ProductType.MODIFIER || Data.Product.Type == ProductType.PREPARED);
		}

		/// <summary>
		/// Also needs a current chart whose item list is empty or has at least one item without a
		/// size specification; with no current chart the item stays disabled.
		/// </summary>
		private bool IsCCForPeriodMenuItemEnabled() {
			if (!IsCCMenuItemEnabled())
				return false;
			var record = GetCurrentAssemblyChart();
			if (record != null) {
				return record.Products.IsEmpty() || record.Products.Any(item => item.ProductSizeSpecification == null);
			}
			return false;
		}

		public override void UnloadData() {
			base.UnloadData();
			// Any open edit is closed before both chart lists are reset.
			if (IsEditing()) {
				Data.EndEditChartRecord();
			}

			Data.ResetAssemblyChartRecords(false);
			Data.ResetAssemblyCharts(false);
		}

		public override void SaveData() {
			base.SaveData();

			// Nothing is saved unless a chart record is open for editing.
			if (Data.SelectedForEditAssemblyChartRecord != null) {
				Data.SelectedForEditAssemblyChartRecord.ModifiedByUser = true;

				if (MultiDepartments.Instance.IsMultiDepartmentMode)
					ApplyTabVersionChanges();

				// The empty placeholder row is removed and both views refreshed, so the
				// placeholder is not copied into the record below.
				HideEmptyRowInDetails();
				gridViewDetails.RefreshData();
				gridViewDevAkt.RefreshData();

				// Kept in a local so every later step writes to this record, even after
				// EndEditChartRecord has run.
				AssemblyChartRecord currentAssemblyChart = Data.SelectedForEditAssemblyChartRecord;

				if (IsOneDepartmentMode) {
					// GetDepartmentInOneDepartmentEditMode throws outside a chain or when the
					// department filter is fake.
					assemblyChartVersionMerger.MergeAssemblyChartVersion(GetDepartmentInOneDepartmentEditMode(), SelectedWriteoffStrategy);
				}

				Data.EndEditChartRecord();
				UpdateGridsEditability();
				UpdateAssemblyCharts();

				if (!IsOneDepartmentMode) {
					// Items matched by ProductSizeVisiblePredicate are replaced by the grid's
					// current items, keeping only items that are not Fake and pass CheckItem; the
					// result is then copied to the other sizes of the scale.
					currentAssemblyChart.Products.RemoveAll(ProductSizeVisiblePredicate);

					foreach (AssemblyChartItem item in Data.CurrentAssemblyChartItems) {
						if (!item.Fake && CheckItem(item)) {
							// With versions off in multi-department mode, each item loses its
							// store specification.
							if (MultiDepartments.Instance.IsMultiDepartmentMode && !checkUseVersions.Checked) {
								item.StoreSpecification = null;
							}
							currentAssemblyChart.Products.Add(item);
						}
					}

					DuplicateAssemblyChartForOtherSizesOfScale(currentAssemblyChart, productSizesFilter.ProductSize);
				}

				// Weights follow list order, so three items get 0, 1 and 2 and the stored order
				// matches the grid, whose sorting is disabled while editing.
				for (int i = 0; i < currentAssemblyChart.Products.Count; ++i) {
					currentAssemblyChart.Products[i].SortWeight = i;
				}
				Data.OnAssemblyChartRecordItemsChanged(currentAssemblyChart);

				currentAssemblyChart.Description = memoDesc.Text;
				currentAssemblyChart.Organoleptic = memoOrgQuality.Text;
				currentAssemblyChart.Appearance = memoAppearance.Text;
				currentAssemblyChart.OutputComment = textEditOutputComment.Text;
				currentAssemblyChart.WoffStrategy = SelectedWriteoffStrategy;
				// The output amount comes from textEditNum, which CheckData has already required
				// to be at least 0.0001.
				currentAssemblyChart.Amount = Convert.ToDecimal(textEditNum.EditValue);
				if (MultiDepartments.Instance.IsMultiDepartmentMode && !checkUseVersions.Checked) {
					currentAssemblyChart.DirectWriteoffStoreSpecification = null;
				}
				currentAssemblyChart.SpecificProductSizeStrategy = productSizesFilter.SpecificProductSizeStrategy;
			}
		}

		private DepartmentEntity GetDepartmentInOneDepartmentEditMode() {
			if (!VisualConfiguration.INSTANCE.IsChain) {
				throw new BrarovoException("One department edit mode is supported only in Chain.");
			}
			DepartmentEntity department = departmentsFilter.Department;
			if (departmentsFilter.IsFake) {
				throw new BrarovoException(string.Format("Assembly chart editing for department '{0}' is not supported.", department));
			}
			return department;
		}

		public override bool CheckData() {
			// Edit state is captured first; the empty row hidden below is put back on the warning
			// exits and on success when editing was active.
			bool wasInEditMode = IsEditing();

			HideEmptyRowInDetails();
			gridViewDetails.RefreshData();
			gridViewDevAkt.RefreshData();

			if (CheckAnyIngredientsHaveDifferentScale()) return false;

			if (wasInEditMode) {
				DeprecatedProductScaleUtils.CheckIngredientsWithDeprecatedProductScale(this, GetCurrentAssemblyChart());
			}

			// Zero and negative outputs fail: 0 is rejected, 0.0001 passes.
			if (Convert.ToDecimal(textEditNum.EditValue) < 0.0001M) {
				GuiUtil.ShowErrorMessage(this, Resources.ProductEditorAssemblyChartsNegativeNormErrorMessage);
				return false;
			}

			if (Data.SelectedForEditAssemblyChartRecord != null) {
				if (Data.SelectedForEditAssemblyChartRecord.Products.Any(item => item.HasNegativeAmountValues)) {
					GuiUtil.ShowErrorMessage(this, Resources.ProductEditorAssemblyChartsNegativeAmountValues);
					return false;
				}
			}

			// Both warnings let the user go on by answering Yes; any other answer cancels the
			// save.
			if (!CheckAllRowsCurrentAC() && GuiUtil.ShowWarningMessage(this, Resources.ProductEditorAssemblyChartsContinuesaveWithWrongACQuestion) != DialogResult.Yes) {
				if (wasInEditMode) {
					AddEmptyRowToDetails();
				}
				return false;
			}

			// The empty-chart warning is skipped for modifiers.
			if (Data.ProductData.Type != ProductType.MODIFIER && !CheckACsForEmpty() && GuiUtil.ShowWarningMessage(this, Resources.ProductEditorAssemblyChartsOneACEmptySaveWarning) != DialogResult.Yes) {
				if (wasInEditMode) {
					AddEmptyRowToDetails();
				}
				return false;
			}

			if (wasInEditMode) {
				AddEmptyRowToDetails();
			}

			if (Data.Product.Type == ProductType.MODIFIER) {
				ICollection<string> circularlyDependentProductNames = GetProductsFromModifierAssemblyChartContainingThatSameModifier();
				// A null result means the service call failed, so the check fails without a
				// message here.
				if (circularlyDependentProductNames == null) return false;
				if (circularlyDependentProductNames.Any()) {
					// Names are quoted and comma-joined, e.g. "A", "B", in one error message.
					GuiUtil.ShowErrorMessage(this,
						string.Format(Resources.ProductEditorAssemblyCircularDependencyErrorByModifier,
							circularlyDependentProductNames.Select(item => string.Format("\"{0}\"", item)).JoinWithComma()));
					return false;
				}
			}

			return true;
		}

		private ICollection<string> GetProductsFromModifierAssemblyChartContainingThatSameModifier() {
			// Returns an empty list for new products or when no item has a product, throws for
			// non-modifiers, and returns null if AsyncCallHelper reports a failed call.
			if (Data.IsNewProduct) {
				return new string[] { };
			}
			if (Data.Product.Type != ProductType.MODIFIER) {
				throw new Exception("Expected call for Data.Product as ProductType.MODIFIER");
			}
			// Null items and items whose ProductNullable is null are skipped.
			List<Product> candidateProducts = Data.CurrentAssemblyChartItems == null
				? null
				: Data.CurrentAssemblyChartItems
					.Where(item => item != null && item.ProductNullable != null)
					.Select(item => item.Product)
					.ToList();
			if (candidateProducts == null || !candidateProducts.Any()) {
				return new string[] { };
			}
			var circularDependency = ServiceClientFactory.ProductsAssemblyInfoService
				.GetProductsFromModifierAssemblyChartContainingThatSameModifier(Data.Product, candidateProducts, MultiDepartments.Instance.ChainOrRmsSingleDepartment);
			var invoker = new AsyncCallHelper<List<string>>();
			if (!invoker.Call(circularDependency)) {
				return null;
			}
			return invoker.Value;
		}

		public override string Caption {
			get { return Resources.ProductEditorAssemblyChartsCaption; }
		}

		public override void CancelChanges() {
			// Unloading first closes any open edit and resets the chart lists before the base
			// cancel runs.
			UnloadData();
			base.CancelChanges();
		}

		public List<AssemblyChartRecord> AssemblyCharts {
			get { return Data.AssemblyChartRecords; }
		}

		public DepartmentEntity SelectedDepartmentRealOrNull {
			get { return departmentsFilter.RealDepartmentOrNull; }
		}

		public ProductSize SelectedProductSize {
			get { return productSizesFilter.ProductSize; }
		}

		public override void DisableFranchiseFields() {
			// Needs CAN_EDIT_ASSEMBLY_CHART plus either no franchise lock on the assembly chart
			// field or the franchise nomenclature permission.
			buttonActions.Enabled = Permission.CAN_EDIT_ASSEMBLY_CHART.IsAllowedForCurrentUser &&
									(Data.Product.DisabledFields == null
									 || !Data.Product.DisabledFields.Contains(ProductDisabledField.ASSEMBLY_CHART)
									 || Permission.CAN_EDIT_FRANCHISE_NOMENCLATURE.IsAllowedForCurrentUser);
		}

		/// <summary>
		/// Hides the base Changed and does nothing while updateing is set; calls made through a
		/// base-type reference skip this check.
		/// </summary>
		public new void Changed() {
			if (!updateing) {
				base.Changed();
			}
		}

		public void BottomPanelVisible(bool visible) {
			// Hiding leaves only the top panel, and the button then offers the opposite action.
			if (!visible) {
				splitContainerControl.PanelVisibility = SplitPanelVisibility.Panel1;
				simpleBtnHideBottomPanel.Image = Resources.Up;
				simpleBtnHideBottomPanel.Text = GuiCommon.Properties.Resources.Expand;
			} else {
				splitContainerControl.PanelVisibility = SplitPanelVisibility.Both;
				simpleBtnHideBottomPanel.Image = Resources.Down;
				simpleBtnHideBottomPanel.Text = GuiCommon.Properties.Resources.Collapse;
			}
		}

		internal void SetFocusOnProduct(Product product) {
			// Each match moves the focus, so the last matching ingredient ends up focused.
			foreach (AssemblyChartItem item in Data.CurrentAssemblyChartItems.Where(item => item.Product == product)) {
				gridViewDetails.FocusedRowHandle = gridViewDetails.GetRowHandle(Data.CurrentAssemblyChartItems.IndexOf(item));
			}
		}

		protected override void SubscribeForDataModification() {
			base.SubscribeForDataModification();
			ProductEditorCostPrices.INSTANCE.SubcribeOnUpdate(CostPricesUpdated);
			// Right after subscribing, cost prices are requested for every chart Id so the
			// callback receives current values.
			ProductEditorCostPrices.INSTANCE.UpdateCurrentCostPrices(Data.AssemblyChartRecords.Select(c => c.Id));
			if (VisualConfiguration.INSTANCE.IsRMS) {
				PriceListItemRepositoryInstance.INSTANCE.Updated += priceListItems_Updated;
			}
			Data.ProductData.DefaultSalePriceChanged += productData_DefaultSalePriceChanged;
			Data.ProductData.MainUnitChanged += productData_MainUnitChanged;
			Data.ProductData.ProductScaleChanged += ProductData_ProductScaleChanged;
			Data.ProductData.DisabledProductSizesChanged += ProductData_ProductScaleChanged;
			AssemblyChartRecord.AssemblyChartStartChanged += AssemblyChartRecord_AssemblyChartStartChanged;
			repositoryItemBrarovoCompletionProduct.EditValueChanged += ProductCompletion_EditValueChanged;
			repositoryItemProductNum.EditValueChanged += ProductCompletion_EditValueChanged;
			comboBoxEditWriteoffStrategy.EditValueChanged += comboBoxEditWriteoffStrategy_EditValueChanged;
			gridViewDetails.CustomUnboundColumnData += gridViewDetails_CustomUnboundColumnData;
			gridViewCharts.CustomUnboundColumnData += gridViewCharts_CustomUnboundColumnData;
		}

		protected override void UnsubscribeFromDataModification() {
			base.UnsubscribeFromDataModification();
			ProductEditorCostPrices.INSTANCE.UnSubcribeOnUpdate(CostPricesUpdated);
			if (VisualConfiguration.INSTANCE.IsRMS) {
				PriceListItemRepositoryInstance.INSTANCE.Updated -= priceListItems_Updated;
			}
			Data.ProductData.DefaultSalePriceChanged -= productData_DefaultSalePriceChanged;
			Data.ProductData.MainUnitChanged -= productData_MainUnitChanged;
			Data.ProductData.ProductScaleChanged -= ProductData_ProductScaleChanged;
			Data.ProductData.DisabledProductSizesChanged -= ProductData_ProductScaleChanged;
			AssemblyChartRecord.AssemblyChartStartChanged -= AssemblyChartRecord_AssemblyChartStartChanged;
			repositoryItemBrarovoCompletionProduct.EditValueChanged -= ProductCompletion_EditValueChanged;
			repositoryItemProductNum.EditValueChanged -= ProductCompletion_EditValueChanged;
			comboBoxEditWriteoffStrategy.EditValueChanged -= comboBoxEditWriteoffStrategy_EditValueChanged;
			gridViewDetails.CustomUnboundColumnData -= gridViewDetails_CustomUnboundColumnData;
			gridViewCharts.CustomUnboundColumnData -= gridViewCharts_CustomUnboundColumnData;
		}

		private void ResetSelectionRows() {
			DevExpress.XtraGrid.Views.Grid.GridView gridView = brarovoGridDetails.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
			// With several rows selected in a multi-select view, the selection collapses to the
			// focused row.
			if (gridView != null && gridView.OptionsSelection.MultiSelect && gridView.SelectedRowsCount > 1) {
				gridView.ClearSelection();
				gridView.SelectRow(gridView.FocusedRowHandle);
			}
		}

		/// <summary>
		/// Makes a synchronous service call each time it is used.
		/// </summary>
		public static bool IsAssemblyChartsEditable() {
			return ServiceClientFactory.ProductsAssemblyChartService.IsAssemblyChartsEditable().CallSync();
		}

		private bool CheckACsForEmpty() {
			for (int i = 0; i < AssemblyCharts.Count; i++) {
				AssemblyChartRecord assemblyChartRecord = AssemblyCharts[i];
				// For the row at currentAssemblyRowHandle the live grid items are counted, for the
				// others the stored Products; an empty chart fails only if the tab changed or the
				// product is new, so an unchanged saved product with an empty chart passes.
				if (gridViewCharts.GetDataSourceRowIndex(currentAssemblyRowHandle) == i) {
					//текущая ячейка
					if (Data.CurrentAssemblyChartItems.Count == 0 && (IsChanged || Data.IsNewProduct)) {
						return false;
					}
				} else {
					//обычная ячейка
					if (assemblyChartRecord.Products.Count == 0) {
						if (IsChanged || Data.IsNewProduct) {
							return false;
						}
					}
				}
			}
			return true;
		}

		private void CostPricesUpdated(IDictionary<Product, ProductCostAndOutput> result) {
			bool clearPrices = false;
			if (Data != null) {
				ProductCostAndOutput productCost;
				// A result without this product, or no Data at all, clears all four cost fields
				// and their percent labels.
				if (result.TryGetValue(Data.Product, out productCost)) {
					UpdateCostPriceControls(productCost);
				} else {
					clearPrices = true;
				}

				// Grid refresh is skipped while a cell value is being edited, so the user's input
				// is not disturbed.
				if (!IsDisposed && gridViewDetails != null && !gridViewDetails.EditingValueModified) {
					gridViewDetails.RefreshData();
					gridViewDevAkt.RefreshData();
				}

				RecalcSum();
			} else {
				clearPrices = true;
			}

			if (clearPrices) {
				var textEditors = new[] {
					textEditSACP,
					textEditLCP,
					textEditIWSCP,
					textEditIWLCP
				};
				var labelControls = new[] {
					labelSACPPercent,
					labelLCPPercent,
					labelIWSCPPercent,
					labelIWLCPPercent
				};
				ClearEditorsText(textEditors);
				ClearLabelsText(labelControls);
			}
		}

		private void UpdateCostPriceControls(ProductCostAndOutput productCost) {
			// Each cost is shown with the GUI currency name, and each percent label compares that
			// cost with the product's sale price; three of the values are first converted to
			// nullable decimals.
			textEditSACP.Text = string.Format("{0} {1}", productCost.SlidingAverageCost, CurrencyHelper.GuiCurrencyName);
			textEditLCP.Text = string.Format("{0} {1}", productCost.LastCost, CurrencyHelper.GuiCurrencyName);
			textEditIWSCP.Text = string.Format("{0} {1}", productCost.IngredientWiseSlidingCost, CurrencyHelper.GuiCurrencyName);
			textEditIWLCP.Text = string.Format("{0} {1}", productCost.IngredientWiseLastCost, CurrencyHelper.GuiCurrencyName);
			decimal salePrice = Data.ProductData.SalePrice;
			UpdatePercentLabelText(labelSACPPercent, EvaluableDecimalValue.GetNullableDecimal(productCost.SlidingAverageCost), salePrice);
			UpdatePercentLabelText(labelLCPPercent, productCost.LastCost, salePrice);
			UpdatePercentLabelText(labelIWSCPPercent, EvaluableDecimalValue.GetNullableDecimal(productCost.IngredientWiseSlidingCost), salePrice);
			UpdatePercentLabelText(labelIWLCPPercent, EvaluableDecimalValue.GetNullableDecimal(productCost.IngredientWiseLastCost), salePrice);
		}

		private void UpdateAssemblyCharts() {
			// Record activity is fixed before the charts grid is refreshed.
			DataController.PerformRecordsActivityFixing(AssemblyCharts);
			gridViewCharts.RefreshData();
		}

		//перевод существующих AssemblyChart в режим запрета на редактирование и удаление записей
		//true - если компания находится в режиме редактирования
		private bool UpdateGridsEditability() {
			bool isInEditMode = IsEditing();
			// While suppressUpdateGridsEditability is set, the edit state is returned without
			// touching any control.
			if (suppressUpdateGridsEditability) {
				return isInEditMode;
			}
			if (isInEditMode) {
				gridViewDetails.OptionsBehavior.Editable = true;
				gridViewDevAkt.OptionsBehavior.Editable = true;

				textEditNum.Enabled = true;
				memoDesc.Properties.ReadOnly = false;
				memoOrgQuality.Properties.ReadOnly = false;
				memoAppearance.Properties.ReadOnly = false;
				buttonLoadPicture.Enabled = true;
				buttonClearPicture.Enabled = true;
				comboBoxEditWriteoffStrategy.Enabled = true;
				textEditOutputComment.Enabled = true;

				itemDeleteIngredient.Visible = true;

				if (MultiDepartments.Instance.IsMultiDepartmentMode) {
					// The write-off strategy is editable only with versions off, and the
					// department filter is locked during an edit.
					comboBoxEditWriteoffStrategy.Enabled = !checkUseVersions.Checked;
					checkUseVersions.Enabled = true;
					departmentsFilter.Enabled = false;
					tabVersion.EnableControl(true);
					UpdateTabVersion(GetCurrentAssemblyChart());
				}

				// Fake items are removed and the placeholder row added inside one data-update
				// bracket, so each view reloads once.
				gridViewDetails.BeginDataUpdate();
				gridViewDevAkt.BeginDataUpdate();

				fakeItemsHelper.RemoveFakeItems(Data.CurrentAssemblyChartItems);
				AddEmptyRowToDetails();

				gridViewDetails.EndDataUpdate();
				gridViewDevAkt.EndDataUpdate();

				// Sorting is cleared and disabled in edit mode so rows stay in list order, which
				// SaveData turns into SortWeight.
				gridViewDetails.SortInfo.ClearSorting();
				gridViewDevAkt.RefreshData();

				gridViewDetails.OptionsCustomization.AllowSort = false;
				gridViewDevAkt.OptionsCustomization.AllowSort = false;
			}
			else {
				gridViewDetails.OptionsBehavior.Editable = false;
				gridViewDevAkt.OptionsBehavior.Editable = false;

				gridViewDetails.OptionsCustomization.AllowSort = true;
				gridViewDevAkt.OptionsCustomization.AllowSort = true;

				memoDesc.Properties.ReadOnly = true;
				textEditNum.Enabled = false;
				memoOrgQuality.Properties.ReadOnly = true;
				memoAppearance.Properties.ReadOnly = true;
				buttonLoadPicture.Enabled = false;
				buttonClearPicture.Enabled = false;
				comboBoxEditWriteoffStrategy.Enabled = false;
				textEditOutputComment.Enabled = false;

				itemDeleteIngredient.Visible = false;

				if (MultiDepartments.Instance.IsMultiDepartmentMode) {
					checkUseVersions.Enabled = false;
					// Outside edit mode the department filter can be used only when versions are
					// on.
					departmentsFilter.Enabled = checkUseVersions.Checked;
					tabVersion.EnableControl(false);
					UpdateTabVersion(GetCurrentAssemblyChart());
				}
			}

			// The size filter follows the same edit state as the grids.
			productSizesFilter.SetEditMode(isInEditMode);

			return isInEditMode;
		}
	}
}
