/*
 * Lets the user pick products into a grid, either goods only or, in dish mode, the types that have
 * an assembly chart plus goods. Each grid row is a WizardProductRecord, and one trailing empty row
 * is always kept for adding new entries. ModelToUi fills the list from the wizard model: it uses
 * the saved selection, or rebuilds it from group filters (or from dishes found for the chosen
 * goods) when the filters-changed flag is set. UiToModel writes back the keys of filled rows and
 * resets or passes on those flags. NextPage chains a goods page to a dish-mode page or to the
 * period page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using JetBrains.Annotations;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using IWin32Window = System.Windows.Forms.IWin32Window;

namespace Brarovo.UI.Foodcost
{
	[UsedImplicitly]
	internal partial class WhatIfProductsPage : FoodcostWizardPage
	{
		/// <summary>
		/// Model keys for the saved selection; the dish page also reads the goods key to find
		/// dishes made from the selected goods.
		/// </summary>
		public const string WhatIfSelectedGoods = "WhatIfSelectedGoods";
		public const string WhatIfSelectedDishes = "WhatIfSelectedDishes";
		private readonly bool isGoodsMode;

		private readonly IList<WizardProductRecord> dataSource = new List<WizardProductRecord>();
		private readonly IList<ProductType> availableProductTypes = new List<ProductType>();
		private FoodcostWizardPage nextPage;
		/// <summary>
		/// Set by edits to the trailing empty row, and reloaded from the model's filters-changed
		/// flag in ModelToUi.
		/// </summary>
		private bool changed;

		protected WhatIfProductsPage()
		{
			InitializeComponent();
		}

		public WhatIfProductsPage([NotNull] FoodcostWizardModel wizardModel, FoodcostWizardPage prevPage, bool isGoodsMode) : base(wizardModel, prevPage)
		{
			InitializeComponent();
			if (VsHelper.IsDesigntime)
			{
				return;
			}
			this.isGoodsMode = isGoodsMode;
			if (isGoodsMode)
			{
				availableProductTypes.Add(ProductType.GOODS);
				gridView.ViewCaption = Resources.FoodcostWizardWhatIfProductTableCaption;
				columnProduct.Caption = Resources.FoodcostColumnGoodCaption;
				columnProductSize.Visible = false;
			}
			else
			{
				// In dish mode the size column stays visible, and NextButtonEnabled requires a
				// size on every filled row.
				availableProductTypes.AddRange(ProductType.TypesWithAssemblyChart.Concat(ProductType.GOODS));
			}
			SetHeader(labelHeader);
			InitCompletion();
			gridControl.DataSource = dataSource;
		}

		/// <summary>
		/// A list holding only the placeholder row counts as empty, e.g. one record with no product
		/// gives true.
		/// </summary>
		private bool IsEmptyDatasource => dataSource.IsEmpty() || (dataSource.Count == 1 && !dataSource.First().HasProduct);

		/// <summary>
		/// Rows without a product are skipped, so the placeholder row is never saved to the model.
		/// </summary>
		private IEnumerable<ProductSizeKey> ProductSizeKeys => dataSource
				.Where(record => record.HasProduct)
				.Select(record => record.ProductSizeKey)
				.ToArray();

		private WizardProductRecord FocusedRecord => gridView.GetFocusedRow<WizardProductRecord>();

		private void InitCompletion()
		{
			var productModel = BrarovoCompletionModels.INSTANCE.CreateProduct();
			productModel.AddHardFilter(String.Empty, FilterCompletionProducts);
			productModel.AddSortOrder(new GoodPreparedDishModiferSortOrder());
			completionProduct.DataModel = productModel;

			// The lambda is evaluated on each lookup, so the size list follows whichever row
			// currently has focus.
			var productSizeModel = BrarovoCompletionModels.INSTANCE.CreateProductSizes(() => FocusedRecord?.Product);
			productSizeModel.AddHardFilter(String.Empty, FilterCompletionProductSize);
			completionProductSize.DataModel = productSizeModel;
		}

		/// <summary>
		/// A product already in the list is still offered while its scale has an unused size; e.g.
		/// sizes S and M with only S used lets it be picked again for M.
		/// </summary>
		private bool FilterCompletionProducts(Product product)
		{
			if (product.Deleted || !availableProductTypes.Contains(product.Type))
			{
				return false;
			}
			return IsEmptyDatasource || !dataSource.Any(record => Equals(record.Product, product))
			       || (product.ScaleOfProductOrModifierSchema != null && GetAvailableSizes(product).Any());
		}

		private bool FilterCompletionProductSize(ProductSize size)
		{
			return GetAvailableSizes(FocusedRecord?.Product).Contains(size);
		}

		/// <summary>
		/// Returns the scale's sizes for the product minus the sizes already used by rows with the
		/// same product, or nothing when there is no product or scale.
		/// </summary>
		private IEnumerable<ProductSize> GetAvailableSizes([CanBeNull] Product product)
		{
			if (product?.ScaleOfProductOrModifierSchema == null)
			{
				return Enumerable.Empty<ProductSize>();
			}
			return product.ScaleOfProductOrModifierSchema.GetSizes(product).Except(GetAppliedSizes(product));
		}

		private IEnumerable<ProductSize> GetAppliedSizes(Product product)
		{
			return dataSource.Where(record => Equals(record.Product, product)).Select(record => record.ProductSize);
		}

		/// <summary>
		/// Keeps at most one placeholder row; once it is edited, its handler sets changed and adds
		/// a fresh placeholder, but only after the old one has a product.
		/// </summary>
		private void AddEmptyRecord()
		{
			if (dataSource.Any(record => !record.HasProduct))
			{
				return;
			}
			var emptyRecord = new WizardProductRecord();
			emptyRecord.Changed += (sender, args) =>
			{
				changed = true;
				AddEmptyRecord();
			};
			dataSource.Add(emptyRecord);
			ControlChanged();
		}

		// ReSharper disable once SuggestBaseTypeForParameter
		private void DeleteRecords(IReadOnlyCollection<WizardProductRecord> records)
		{
			// Nothing happens when the list is effectively empty or the user declines; the message
			// is worded for plural only when more than one record is passed.
			if (IsEmptyDatasource || !GuiUtil.ShowDeleteMessageBox((IWin32Window)null, records?.Count > 1))
			{
				return;
			}

			if (records == null)
			{
				dataSource.Clear();
			}
			else
			{
				dataSource.RemoveAll(records.ToList());
			}
			// Restores the placeholder if the deleted records included the last rows.
			AddEmptyRecord();
			ControlChanged();
		}

		private void ControlChanged()
		{
			gridControl.RefreshDataSource();
			RaiseChanged();
		}

		public override FoodcostWizardPage NextPage()
		{
			nextPage = null;
			// The nullable comparison treats a missing setting the same as false; a new page
			// instance is built on every call.
			if (isGoodsMode && wizardModel.Get<bool?>(FoodcostWizardModel.WhatIfDiscoverDishesEnabled) == true)
			{
				nextPage = new WhatIfProductsPage(wizardModel, this, false);
			}
			else
			{
				nextPage = new WhatIfPeriodPage(wizardModel, this);
			}
			return nextPage;
		}

		public override void UiToModel()
		{
			wizardModel.Set(isGoodsMode ? WhatIfSelectedGoods : WhatIfSelectedDishes, ProductSizeKeys);
			// The goods page passes its changed flag on to the dishes flag only in addicted-dishes
			// mode, so the dish page rebuilds its list; the goods flag is cleared so coming back
			// does not rebuild the goods list.
			if (isGoodsMode)
			{
				var discoverDishes = wizardModel.Get<bool>(FoodcostWizardModel.WhatIfAddictedDishesMode);
				if (discoverDishes) wizardModel.Set(FoodcostWizardModel.WhatIfDishesFiltersChanged, changed);

				wizardModel.Set(FoodcostWizardModel.WhatIfGoodsFiltersChanged, false);
			}
			else // В режиме подбора блюд в любом месте выставляется флаг о ложном изменении в предыдущих настройках
				wizardModel.Set(FoodcostWizardModel.WhatIfDishesFiltersChanged, false);
		}

		public override void ModelToUi()
		{
			dataSource.Clear();

			var selectedProducts = wizardModel.Get<IEnumerable<ProductSizeKey>>(isGoodsMode ? WhatIfSelectedGoods : WhatIfSelectedDishes)?.ToArray();

			// When filters changed, the saved selection is discarded and the list is rebuilt.
			changed = wizardModel.Get<bool>(isGoodsMode ? FoodcostWizardModel.WhatIfGoodsFiltersChanged : FoodcostWizardModel.WhatIfDishesFiltersChanged);
			if (changed)
			{
				selectedProducts = new ProductSizeKey[0];

				var groups = wizardModel.Get<IEnumerable<ProductGroup>>(isGoodsMode ? FoodcostWizardModel.WhatIfGoodsGroupFilter : FoodcostWizardModel.WhatIfDishesGroupFilter)?.ToArray();
				// A null group filter, or one with groups, rebuilds from groups; an empty filter
				// leaves goods mode with an empty list and sends dish mode to the discovery
				// branch.
				if (groups == null || groups.Any())
				{
					selectedProducts = FoodcostHelper.GetProductsBy(groups, availableProductTypes, !isGoodsMode).ToArray();
				}
				// Дополнительная проверка на наличие признака подбора блюд по товарам (фарш мы в меню не храним, обходим это вот таким образом)
				else if (!isGoodsMode)
				{
					// Если режим подбора блюд по товарам активен - подбираем блюда
					var discoverDishes = wizardModel.Get<bool>(FoodcostWizardModel.WhatIfAddictedDishesMode);
					if (discoverDishes)
					{
						var ingredients = wizardModel.Get<IEnumerable<ProductSizeKey>>(WhatIfSelectedGoods, Enumerable.Empty<ProductSizeKey>()).Select(ingredient => ingredient.Product);
						selectedProducts = FoodcostHelper.GetAddictedDishes(ingredients)?.ToArray();
					}
				}
			}

			// Discovery can yield null, leaving only the placeholder row.
			if (selectedProducts != null)
			{
				dataSource.AddRange(selectedProducts.Select(productSizeKey => new WizardProductRecord(productSizeKey)));
			}

			AddEmptyRecord();
			// Set after AddEmptyRecord, which never raises Changed, so the flag records a list
			// regenerated from changed filters as well as user edits made after loading.
			changed = wizardModel.Get<bool>(isGoodsMode ? FoodcostWizardModel.WhatIfGoodsFiltersChanged : FoodcostWizardModel.WhatIfDishesFiltersChanged);
		}

		/// <summary>
		/// Requires at least one filled row; in dish mode any filled row without a size also blocks
		/// Next.
		/// </summary>
		public override bool NextButtonEnabled()
		{
			if (!IsEmptyDatasource)
			{
				if (!isGoodsMode)
				{
					return dataSource.Where(record => record.HasProduct && record.ProductSizeNotSet).IsEmpty();
				}
				return true;
			}
			return false;
		}

		private void GridView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The popup opens only for right-clicks on a row, not on headers or empty space.
			var hitInfo = gridView.CalcHitInfo(e.Location);
			if (e.Button.IsRight() && hitInfo.InRow)
			{
				popupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
			}
		}

		private void GridView_ShowingEditor(object sender, CancelEventArgs e)
		{
			var record = FocusedRecord;
			if (record == null)
			{
				return;
			}
			// The size editor is blocked until the row has a product with a size scale.
			if (gridView.FocusedColumn.Equals(columnProductSize))
			{
				e.Cancel = !record.HasProduct || record.Product?.ScaleOfProductOrModifierSchema == null;
			}
		}

		private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			var record = gridView.GetRow<WizardProductRecord>(e.RowHandle);
			if (record == null || !record.HasProduct)
			{
				return;
			}
			// Pink marks exactly the rows that keep Next disabled in dish mode.
			if (e.Column == columnProductSize && record.ProductSizeNotSet)
			{
				e.Appearance.BackColor = Color.Pink;
			}
		}

		private void BarButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The placeholder and null rows are dropped, so deleting never removes the empty entry
			// row.
			var records = gridView.GetSelectedRecords<WizardProductRecord>()
				.Where(record => record != null && record.HasProduct)
				.ToArray();
			DeleteRecords(records);
		}

		private void PopupMenu_BeforePopup(object sender, CancelEventArgs e)
		{
			var records = gridView.GetSelectedRecords<WizardProductRecord>()
				.Where(record => record != null && record.HasProduct)
				.ToArray();
			// Disables delete when the selection holds only the placeholder row.
			barButtonDelete.Enabled = records.Any();
		}
	}
}
