using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// The helpers of the assembly charts tab that the other pieces call: edit state, the empty
    /// input row, recalculation, totals, cost prices, allergens, versions and printing data.
    /// </summary>
    public sealed partial class ProductEditorAssemblyCharts
    {
        #region Edit state

        /// <summary>A chart is being edited while the data holds a record selected for editing.</summary>
        private bool IsEditing()
        {
            return Data != null && Data.SelectedForEditAssemblyChartRecord != null;
        }

        /// <summary>
        /// The chart under the current chart row; while nothing is focused, the record being edited.
        /// </summary>
        private AssemblyChartRecord GetCurrentAssemblyChart()
        {
            if (Data == null)
                return null;
            if (currentAssemblyRowHandle >= 0)
            {
                var index = gridViewCharts.GetDataSourceRowIndex(currentAssemblyRowHandle);
                if (index >= 0 && index < AssemblyCharts.Count)
                    return AssemblyCharts[index];
            }
            return Data.SelectedForEditAssemblyChartRecord;
        }

        /// <summary>The chart with the latest start date, or null when there is none.</summary>
        private AssemblyChartRecord GetLastAC()
        {
            return AssemblyCharts.OrderBy(record => record.From).LastOrDefault();
        }

        private void BeginEditingCurrentAssemblyChart()
        {
            if (IsEditing() || currentAssemblyRowHandle < 0)
                return;
            var record = GetCurrentAssemblyChart();
            // A chart of a closed period is not opened for editing.
            if (record == null || DateTimeUtils.LessThanPeriodStart(record.From))
                return;
            Data.BeginEditChartRecord(AssemblyCharts.IndexOf(record));
            if (MultiDepartments.Instance.IsMultiDepartmentMode)
                checkUseVersions.Checked = record.DirectWriteoffStoreSpecification != null;
        }

        /// <summary>
        /// Ends the editing of the current chart: the changes are saved (after the question when
        /// askUser is set) or dropped, and the tab is loaded again when reload is set.
        /// </summary>
        private void SaveOrCancelChanges(bool askUser, bool reload)
        {
            if (!IsEditing())
                return;
            HideEmptyRowInDetails();
            var save = IsChanged &&
                       (!askUser || GuiUtil.ShowYesNoMessageBox(this, Resources.ProductEditorAssemblyChartsEditSaveConfirmation) == DialogResult.Yes);
            if (save)
            {
                if (!CheckData())
                {
                    AddEmptyRowToDetails();
                    return;
                }
                SaveData();
                if (Controller.UpdateAssemblyCharts(Data.IsNewProduct))
                {
                    ResetChangedStatus();
                    Data.ResetAssemblyChartRecords(false);
                }
            }
            else
            {
                Data.EndEditChartRecord();
                if (IsChanged)
                {
                    ResetChangedStatus();
                    Data.ResetAssemblyChartRecords(false);
                }
            }
            if (reload)
            {
                LoadData();
            }
            else
            {
                brarovoGridCharts.DataSource = AssemblyCharts;
                UpdateAssemblyChartByProductSize();
            }
        }

        /// <summary>Runs the action with the grid editability left as it is.</summary>
        private void SuppressUpdateGridsEditability(Action action)
        {
            var old = suppressUpdateGridsEditability;
            suppressUpdateGridsEditability = true;
            try
            {
                action();
            }
            finally
            {
                suppressUpdateGridsEditability = old;
            }
        }

        #endregion

        #region Rows of the current chart

        /// <summary>A row belongs to the size chosen in the size filter.</summary>
        private bool ProductSizeVisiblePredicate(AssemblyChartItem item)
        {
            return productSizesFilter == null || Equals(item.ProductSizeSpecification, productSizesFilter.ProductSize);
        }

        /// <summary>A row is written off in the department chosen in the department filter.</summary>
        private bool DepartmentVisiblePredicate(AssemblyChartItem item)
        {
            return departmentsFilter == null || departmentsFilter.IsVisible(item);
        }

        /// <summary>Only rows with a product are kept in a chart.</summary>
        private static bool CheckItem(AssemblyChartItem item)
        {
            return item.NullableProduct != null;
        }

        private static bool IsEmptyRow(AssemblyChartItem item)
        {
            return !item.Fake && item.NullableProduct == null;
        }

        /// <summary>Removes the empty input rows from the ingredients.</summary>
        private void HideEmptyRowInDetails()
        {
            if (Data == null)
                return;
            Data.CurrentAssemblyChartItems.RemoveAll(IsEmptyRow);
        }

        /// <summary>
        /// While a chart is edited, puts one empty input row at the end of the ingredients.
        /// </summary>
        private void AddEmptyRowToDetails(bool refreshGrids = false)
        {
            if (!IsEditing())
                return;
            var items = Data.CurrentAssemblyChartItems;
            if (items.Count > 0 && IsEmptyRow(items[items.Count - 1]))
                return;
            items.RemoveAll(IsEmptyRow);
            var item = new AssemblyChartItem
            {
                Id = Guid.NewGuid(),
                ProductSizeSpecification = productSizesFilter == null ? null : productSizesFilter.ProductSize,
                SortWeight = items.Count == 0 ? 0 : items.Max(i => i.SortWeight) + 1
            };
            items.Add(item);
            if (refreshGrids)
            {
                gridViewDetails.RefreshData();
                gridViewDevAkt.RefreshData();
            }
        }

        /// <summary>The fake (expanded) rows that stand before the item.</summary>
        private int GetFakeRowsCount(AssemblyChartItem item)
        {
            return Data.CurrentAssemblyChartItems.TakeWhile(i => i != item).Count(i => i.Fake);
        }

        private void SetCurrentItems(AssemblyChartRecord record)
        {
            gridViewDetails.BeginDataUpdate();
            gridViewDevAkt.BeginDataUpdate();
            try
            {
                if (record == null)
                    Data.CurrentAssemblyChartItems.Clear();
                else
                    Data.CurrentAssemblyChartItems.Set(record.GetFilteredProducts(item => ProductSizeVisiblePredicate(item) && DepartmentVisiblePredicate(item)));
            }
            finally
            {
                gridViewDetails.EndDataUpdate();
                gridViewDevAkt.EndDataUpdate();
            }
        }

        /// <summary>Shows the rows of the current chart for the chosen size and department.</summary>
        private void UpdateAssemblyChartByVersionsCore()
        {
            var record = GetCurrentAssemblyChart();
            SetCurrentItems(record);
            if (record == null)
                return;
            updateWriteOffByVersion = true;
            try
            {
                comboBoxEditWriteoffStrategy.EditValue = ProductWriteoffStrategyWrapper.GetWraper(record.WoffStrategy);
            }
            finally
            {
                updateWriteOffByVersion = false;
            }
        }

        private void UpdateAssemblyChartByVersions()
        {
            UpdateAssemblyChartByVersionsCore();
            if (IsEditing())
                AddEmptyRowToDetails();
            gridViewDetails.RefreshData();
            gridViewDevAkt.RefreshData();
            SetAllergenGroupsData();
            RecalcSum();
        }

        private void UpdateAssemblyChartByProductSize()
        {
            UpdateAssemblyChartByVersionsCore();
            RecalculateACLosses();
            RecalculateAC(null);
            gridViewDetails.RefreshData();
            gridViewDevAkt.RefreshData();
            RecalcSum();
            Data.OnCurrentAssemblyChartItemsChanged();
        }

        /// <summary>Every real row has a product and no negative amounts.</summary>
        private bool CheckAllRowsCurrentAC()
        {
            return Data.CurrentAssemblyChartItems
                .Where(item => !item.Fake)
                .All(item => item.NullableProduct != null && !item.HasNegativeAmountValues);
        }

        /// <summary>
        /// Refuses (with a message) ingredients bound to a size that is not of the product's scale.
        /// </summary>
        private bool CheckAnyIngredientsHaveDifferentScale()
        {
            var product = Data.ProductData.Product;
            var scale = product.ScaleOfProductOrModifierSchema;
            var differ = Data.CurrentAssemblyChartItems.Any(item =>
                !item.Fake && item.ProductSizeSpecification != null &&
                (scale == null || !Equals(item.ProductSizeSpecification.ProductScale, scale)));
            if (differ)
                GuiUtil.ShowErrorMessage(this, Resources.AssemblyChartHasIngredientsWithDifferentScaleErrorMessage);
            return differ;
        }

        /// <summary>
        /// With a size-specific chart, gives the other sizes of the scale that have no rows yet a
        /// copy of the rows of the saved size.
        /// </summary>
        private void DuplicateAssemblyChartForOtherSizesOfScale(AssemblyChartRecord record, ProductSize size)
        {
            if (record == null || size == null || !record.SpecificProductSizeStrategy && !productSizesFilter.SpecificProductSizeStrategy)
                return;
            var scale = Data.ProductData.Product.ScaleOfProductOrModifierSchema;
            if (scale == null)
                return;
            var sourceRows = record.Products.Where(item => Equals(item.ProductSizeSpecification, size)).ToList();
            foreach (var otherSize in scale.GetSizes(Data.ProductData.Product))
            {
                if (Equals(otherSize, size) || record.Products.Any(item => Equals(item.ProductSizeSpecification, otherSize)))
                    continue;
                foreach (var row in sourceRows)
                {
                    var copy = row.Copy();
                    copy.Id = Guid.NewGuid();
                    copy.ProductSizeSpecification = otherSize;
                    record.Products.Add(copy);
                }
            }
        }

        private string GetDeleteForSizeText(ProductSize size)
        {
            return string.Format("{0} ({1})", barButtonItemDelete.Caption, size == null ? Resources.AssemblyChartNoSize : size.NameLocal);
        }

        private void DeleteChartFromList(AssemblyChartRecord record)
        {
            AssemblyCharts.Remove(record);
            currentAssemblyRowHandle = -1;
            UpdateAssemblyCharts();
            Data.OnAssemblyChartRecordItemsChanged(null);
        }

        /// <summary>Removes the rows of the size from the current chart.</summary>
        private void DeleteAssemblyChartForSize(ProductSize size)
        {
            var record = GetCurrentAssemblyChart();
            if (record == null)
                return;
            if (GuiUtil.ShowConfirmationDialog(this, Resources.ProductEditorAssemblyChartsDeleteConfirmation, Brarovo.GuiCommon.Properties.Resources.DeleteActionCaption, Brarovo.GuiCommon.Properties.Resources.Delete) != DialogResult.Yes)
                return;
            record.Products.RemoveAll(item => Equals(item.ProductSizeSpecification, size));
            Data.CurrentAssemblyChartItems.RemoveAll(item => !item.Fake && Equals(item.ProductSizeSpecification, size));
            if (IsEditing())
                AddEmptyRowToDetails();
            gridViewDetails.RefreshData();
            gridViewDevAkt.RefreshData();
            Data.OnAssemblyChartRecordItemsChanged(record);
            RecalcSum();
            Changed();
        }

        /// <summary>Deletes the selected ingredient rows (with their expanded inner rows).</summary>
        private void DeleteSelectedProductRow(ColumnView view)
        {
            if (view == null || !IsEditing())
                return;
            if (MultiDepartments.Instance.IsMultiDepartmentMode && departmentsFilter != null && !departmentsFilter.IsAll)
            {
                GuiUtil.ShowErrorMessage(this, Resources.ProductEditorAssemblyChartsDeleteProductForDepartmentError);
                return;
            }
            var rows = view.GetSelectedRows();
            if (rows == null || rows.Length == 0)
                rows = new[] { view.FocusedRowHandle };
            var items = rows.Where(handle => handle >= 0)
                .Select(handle => view.GetDataSourceRowIndex(handle))
                .Where(index => index >= 0 && index < Data.CurrentAssemblyChartItems.Count)
                .Select(index => Data.CurrentAssemblyChartItems[index])
                .Where(item => !item.Fake && item.NullableProduct != null)
                .Distinct()
                .ToList();
            if (items.Count == 0)
                return;
            gridViewDetails.BeginDataUpdate();
            gridViewDevAkt.BeginDataUpdate();
            try
            {
                foreach (var item in items)
                {
                    fakeItemsHelper.HideIngredientIntenalItems(item, Data.CurrentAssemblyChartItems, false);
                    Data.CurrentAssemblyChartItems.Remove(item);
                }
                AddEmptyRowToDetails();
            }
            finally
            {
                gridViewDetails.EndDataUpdate();
                gridViewDevAkt.EndDataUpdate();
            }
            UpdateACData();
            RecalcSum();
            Data.OnCurrentAssemblyChartItemsChanged();
            Changed();
        }

        private void TryToDeleteIngredient(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            if (!IsEditing() || view.ActiveEditor != null)
                return;
            DeleteSelectedProductRow(view);
        }

        private AssemblyChartItem GetFocusedItem()
        {
            var view = brarovoGridDetails.MainView as ColumnView;
            if (view == null || view.FocusedRowHandle < 0)
                return null;
            var index = view.GetDataSourceRowIndex(view.FocusedRowHandle);
            return index >= 0 && index < Data.CurrentAssemblyChartItems.Count ? Data.CurrentAssemblyChartItems[index] : null;
        }

        /// <summary>Opens the card of the focused ingredient.</summary>
        private void ShowExistingProduct()
        {
            var item = GetFocusedItem();
            if (item != null && item.NullableProduct != null)
                windowProductManager.ShowForExistingProduct(item.NullableProduct.Id, false);
        }

        private void ShowEditor()
        {
            if (IsEditing() && brarovoGridDetails.MainView == gridViewDetails && gridViewDetails.FocusedRowHandle >= 0)
                gridViewDetails.ShowEditor();
        }

        /// <summary>Moves to the column that follows the focused one in the entry chain.</summary>
        private void GoToNextCell()
        {
            var column = gridViewDetails.FocusedColumn;
            GridColumn next;
            if (column == null || !chain.TryGetValue(column, out next))
                return;
            if (next == gridColumnProduct)
            {
                var handle = gridViewDetails.FocusedRowHandle;
                if (handle + 1 < gridViewDetails.RowCount)
                    gridViewDetails.FocusedRowHandle = handle + 1;
            }
            gridViewDetails.FocusedColumn = next;
        }

        #endregion

        #region Recalculation and totals

        private void RecalculateAC(GridColumn fixedColumn)
        {
            recalcHelper.UpdateAssemblyCharts(Data.CurrentAssemblyChartItems, fixedColumn);
        }

        /// <summary>The losses of each row are worked out again from its amounts.</summary>
        private void RecalculateACLosses()
        {
            foreach (var item in Data.CurrentAssemblyChartItems.Where(i => !i.Fake))
            {
                item.CalculatedColdLoss = item.AmountInMU - item.AmountMiddleMU;
                item.CalculatedHotLoss = item.AmountMiddleMU - item.AmountOutMU;
                item.FullLoses = item.AmountInMU - item.AmountOutMU;
                item.FullLosesPercent = item.AmountInMU != 0m ? item.FullLoses * 100m / item.AmountInMU : 0m;
            }
        }

        /// <summary>
        /// The "set average" of the development act: the averages of the control weighings become
        /// the gross and net amounts of the row.
        /// </summary>
        private void RecalculteInOutInAC(AssemblyChartItem item)
        {
            if (item == null || item.Fake || item.NullableProduct == null)
                return;
            var ins = new[] { item.AmountIn1, item.AmountIn2, item.AmountIn3 }.Where(v => v.HasValue).Select(v => v.Value).ToList();
            var outs = new[] { item.AmountOut1, item.AmountOut2, item.AmountOut3 }.Where(v => v.HasValue).Select(v => v.Value).ToList();
            if (ins.Count > 0)
                item.AmountInMU = ins.Average();
            if (outs.Count > 0)
                item.AmountMiddleMU = outs.Average();
            if (ins.Count > 0 || outs.Count > 0)
                Changed();
        }

        private void RecalculateInOutAmount(int rowHandle)
        {
            if (rowHandle < 0)
                return;
            var index = gridViewDevAkt.GetDataSourceRowIndex(rowHandle);
            if (index < 0 || index >= Data.CurrentAssemblyChartItems.Count)
                return;
            RecalculteInOutInAC(Data.CurrentAssemblyChartItems[index]);
            gridViewDetails.RefreshData();
            gridViewDevAkt.RefreshData();
        }

        private void UpdateACData()
        {
            SetAllergenGroupsData();
            if (MultiDepartments.Instance.IsMultiDepartmentMode)
                UpdateTabVersion(GetCurrentAssemblyChart());
        }

        private static bool IsPrecisionMoreThan4(decimal value)
        {
            return value != Math.Round(value, 4);
        }

        /// <summary>
        /// The output of the chart (the net amounts of its rows), the sale price and the cost price of
        /// one portion worked out from the ingredients, with its share of the sale price.
        /// </summary>
        private void RecalcSum()
        {
            if (Data == null)
                return;
            var realItems = Data.CurrentAssemblyChartItems.Where(item => !item.Fake && item.NullableProduct != null).ToList();
            var output = realItems.Sum(item => item.AmountOutMU);
            labelControlOutput.Text = output.ToString(GuiSettings.AmountsFormatString);
            var salePrice = Data.ProductData.SalePrice;
            labelPrice.Text = salePrice.ToString(GuiSettings.MoneyFormatString);

            var record = GetCurrentAssemblyChart();
            var amount = record != null ? record.Amount : Convert.ToDecimal(textEditNum.EditValue ?? 0m);
            decimal? cost = 0m;
            foreach (var item in realItems)
            {
                var itemCost = GetEvaluableCostPrice(item);
                if (itemCost == null || !itemCost.Value.HasValue)
                {
                    cost = null;
                    break;
                }
                cost += itemCost.Value.Value;
            }
            if (cost.HasValue && amount != 0m)
            {
                var portionCost = cost.Value / amount;
                textEditCurrentIWSCP.Text = string.Format("{0} {1}", portionCost.ToString(GuiSettings.MoneyFormatString), Brarovo.Framework.Common.Currency.CurrencyHelper.GuiCurrencyName);
                UpdatePercentLabelText(labelCurrentIWSCPPercent, portionCost, salePrice);
            }
            else
            {
                textEditCurrentIWSCP.Text = Resources.ProductEditorAssemblyChartsCurrentIWSCPUncount;
                labelCurrentIWSCPPercent.Text = string.Empty;
            }
        }

        private static void ClearEditorsText(IEnumerable<BaseEdit> editors)
        {
            foreach (var editor in editors)
                editor.Text = string.Empty;
        }

        private static void ClearLabelsText(IEnumerable<LabelControl> labels)
        {
            foreach (var label in labels)
                label.Text = string.Empty;
        }

        /// <summary>The cost as a percentage of the sale price; empty when either is unknown.</summary>
        private static void UpdatePercentLabelText(LabelControl label, decimal? cost, decimal salePrice)
        {
            label.Text = cost.HasValue && salePrice != 0m
                ? (cost.Value * 100m / salePrice).ToString(GuiSettings.PercentFormatString) + "%"
                : string.Empty;
        }

        private void UpdateACCalculationWayButton()
        {
            buttonACCalculationWay.Text = recalcHelper.RecalculationDirection.ToString();
        }

        #endregion

        #region Cost prices

        /// <summary>The operating cost of one main unit of the product at the chart's date.</summary>
        private EvaluableDecimalValue GetEvaluableCostPrice(Product product)
        {
            if (product == null)
                return null;
            var record = GetCurrentAssemblyChart();
            var date = record != null && record.To.Date <= DateTime.Now.Date ? record.To : DateTime.Now;
            EvaluableDecimalValue value;
            return ProductEditorCostPrices.INSTANCE.TryGetOperatingCost(product, date, out value) ? value : null;
        }

        /// <summary>The cost of the row: the unit cost times its gross amount.</summary>
        private EvaluableDecimalValue GetEvaluableCostPrice(AssemblyChartItem item)
        {
            var unitCost = GetEvaluableCostPrice(item.NullableProduct);
            return unitCost == null ? null : unitCost.Multiply(item.AmountInMU);
        }

        /// <summary>The cost of the row per unit of its weight.</summary>
        private EvaluableDecimalValue GetEvaluableMassCostPrice(AssemblyChartItem item)
        {
            var cost = GetEvaluableCostPrice(item);
            return cost == null || item.AmountIn == 0m ? null : cost.Divide(item.AmountIn);
        }

        #endregion

        #region Sorting

        private int GetRootIndex(int index)
        {
            var items = Data.CurrentAssemblyChartItems;
            while (index > 0 && index < items.Count && items[index].Level > 0)
                index--;
            return index;
        }

        /// <summary>
        /// Compares two ingredient rows in ascending order of the column; expanded inner rows stay
        /// under their top row in list order whatever the sort order.
        /// </summary>
        private int GetIngredientSortOrder(GridColumn column, int index1, int index2, ColumnSortOrder sortOrder)
        {
            var root1 = GetRootIndex(index1);
            var root2 = GetRootIndex(index2);
            if (root1 == root2 || column == null)
            {
                var byPosition = index1.CompareTo(index2);
                return sortOrder == ColumnSortOrder.Descending ? -byPosition : byPosition;
            }
            var value1 = gridViewDetails.GetListSourceRowCellValue(root1, column);
            var value2 = gridViewDetails.GetListSourceRowCellValue(root2, column);
            int result;
            if (value1 == null || value2 == null)
                result = (value1 == null ? 0 : 1) - (value2 == null ? 0 : 1);
            else if (value1 is IComparable && value1.GetType() == value2.GetType())
                result = ((IComparable)value1).CompareTo(value2);
            else
                result = string.Compare(value1.ToString(), value2.ToString(), StringComparison.CurrentCulture);
            if (result == 0)
            {
                result = root1.CompareTo(root2);
                if (sortOrder == ColumnSortOrder.Descending)
                    result = -result;
            }
            return result;
        }

        #endregion

        #region Versions

        private void SetTabVersionData(AssemblyChartRecord record)
        {
            if (record == null)
                return;
            tabVersion.SetData(record.DirectWriteoffStoreSpecification, Data.CurrentAssemblyChartItems);
        }

        private void UpdateTabVersion(AssemblyChartRecord record)
        {
            if (!MultiDepartments.Instance.IsMultiDepartmentMode)
                return;
            SetTabVersionData(record);
            tabVersion.EnableControl(IsEditing() && checkUseVersions.Checked);
        }

        private void ApplyTabVersionChanges()
        {
            var record = Data.SelectedForEditAssemblyChartRecord;
            if (record != null && checkUseVersions.Checked)
                tabVersion.ApplyChanges(record, Data.CurrentAssemblyChartItems);
        }

        #endregion

        #region Allergens

        private IAllergenGroupsCache GetAllergenGroupsCache()
        {
            var department = departmentsFilter == null ? null : departmentsFilter.RealDepartmentOrNull;
            if (!allergenGroupsCache.ContainsAllergensDataFor(department, DateTime.Today))
                allergenGroupsCache = new AllergenGroupsCache(department, DateTime.Today, null);
            return allergenGroupsCache;
        }

        /// <summary>
        /// Fills the allergen page: each ingredient with its allergen groups, and all of them in
        /// one line.
        /// </summary>
        private void SetAllergenGroupsData()
        {
            if (Data == null || !xtraTabControl.TabPages.Contains(tabAllergenGroups))
                return;
            var products = Data.CurrentAssemblyChartItems
                .Where(item => !item.Fake && item.NullableProduct != null)
                .Select(item => item.NullableProduct)
                .Distinct()
                .ToList();
            var allergens = products.Count == 0
                ? new Dictionary<Product, HashSet<AllergenGroup>>()
                : GetAllergenGroupsCache().GetAllergens(products);
            var rows = products
                .Select(product => new AllergenGroupsRow(product, allergens.ContainsKey(product) ? allergens[product] : new HashSet<AllergenGroup>()))
                .ToList();
            gridAllergenGroups.DataSource = rows;
            textEditAllergenGroups.Text = string.Join(", ", rows.SelectMany(row => row.Groups).Distinct().Select(group => group.NameLocal).OrderBy(name => name));
        }

        private void gridAllergenGroups_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var row = gridViewAllergenGroups.GetFocusedRow() as AllergenGroupsRow;
            if (row != null)
                windowProductManager.ShowForExistingProduct(row.Product.Id, false);
        }

        /// <summary>A row of the allergen page.</summary>
        private sealed class AllergenGroupsRow
        {
            public AllergenGroupsRow(Product product, HashSet<AllergenGroup> groups)
            {
                Product = product;
                Groups = groups;
            }

            public Product Product { get; private set; }

            public HashSet<AllergenGroup> Groups { get; private set; }

            public string AllergenGroups
            {
                get { return string.Join(", ", Groups.Select(group => group.NameLocal).OrderBy(name => name)); }
            }
        }

        #endregion

        #region Printing

        private bool CanPrintAC()
        {
            var record = GetCurrentAssemblyChart();
            if (record == null || !Data.CurrentAssemblyChartItems.Any(item => !item.Fake && item.NullableProduct != null))
            {
                GuiUtil.ShowInfoMessage(this, Resources.ProductEditorAssemblyChartsPrintEmptyACMessage);
                return false;
            }
            return true;
        }

        /// <summary>The costing card is computed on the server: the product must be saved first.</summary>
        private bool CanShowCC()
        {
            if (Data.IsNewProduct || IsChanged)
            {
                GuiUtil.ShowInfoMessage(this, Resources.ProductEditorAssemblyChartsCCSaveMessage);
                return false;
            }
            return true;
        }

        /// <summary>A copy of the current chart holding the rows shown now (without fake rows).</summary>
        private AssemblyChartRecord GetCurrentACCloneForReport()
        {
            var record = GetCurrentAssemblyChart();
            if (record == null)
                return null;
            var copy = record.Copy();
            copy.Products.Clear();
            copy.Products.AddRange(Data.CurrentAssemblyChartItems.Where(item => !item.Fake && item.NullableProduct != null).Select(item => item.Copy()));
            copy.Output = record.Output;
            return copy;
        }

        private string GetDepartmentsString()
        {
            if (departmentsFilter != null && departmentsFilter.Department != null && !departmentsFilter.IsFake)
                return departmentsFilter.Department.ToString();
            return MultiDepartments.Instance.WorkingDepartments.Select(item => item.ToString()).JoinWithComma();
        }

        /// <summary>
        /// The sale prices include VAT where the departments of the card belong to a VAT payer.
        /// </summary>
        private bool IsNDSAlsoIncluded(string departmentsString)
        {
            return !string.IsNullOrEmpty(departmentsString) && Data.Product.VatPercent != 0m;
        }

        /// <summary>
        /// The print data of the current chart; with a yield, the amounts are those of that yield.
        /// </summary>
        private AssemblyChartTemplateData GetAssemblyChartTemplateData(decimal? yield = null)
        {
            var record = GetCurrentACCloneForReport();
            if (record == null)
                return null;
            if (yield.HasValue && record.Amount != 0m)
            {
                var factor = yield.Value / record.Amount;
                foreach (var item in record.Products)
                {
                    item.AmountInMU *= factor;
                    item.AmountMiddleMU *= factor;
                    item.AmountOutMU *= factor;
                }
                record.Amount = yield.Value;
            }
            DepartmentEntity department = null;
            if (VisualConfiguration.INSTANCE.IsChain && departmentsFilter != null && !departmentsFilter.IsFake)
                department = departmentsFilter.Department;
            var image = picAssembly.Image != null ? new Bitmap(picAssembly.Image) : null;
            var data = new AssemblyChartTemplateData(record, ProductSizeKey, image, department, GetDepartmentsString());
            data.CalculateAllergenGroups(GetAllergenGroupsCache());
            return data;
        }

        private static string GetBase64String(Image image)
        {
            if (image == null)
                return string.Empty;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        #endregion
    }
}
