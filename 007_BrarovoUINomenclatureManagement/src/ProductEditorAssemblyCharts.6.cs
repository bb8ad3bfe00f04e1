/*
 * Event handlers for a product editor's assembly chart tab: they react to version, department and
 * size changes, print an ingredient map and a cost price card, supply custom totals, computed
 * columns and sorting for the ingredient grids, and save and restore the tab's view state. Most
 * handlers read or change the shared `Data` object, whose `CurrentAssemblyChartItems` backs both
 * ingredient views, and the size and department filters. Switching product size is split over two
 * events: `completionProductSize_EditValueChanging` saves pending edits and sets
 * `needRestoreEditingMode`, and `completionProductSize_EditValueChanged` later clears that flag
 * and re-enters editing. `SaveState` and `LoadState` work as a pair through
 * `ProductEditorAssemblyChartsState`.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.AllergenHighlighting;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Helpers.DepartmentsHelpers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.CostPriceCard;
using Brarovo.UI.PrintTemplates.Reports.ACHierarcicalReport;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.NomenclatureManagement
{
  /// <summary>
  /// Закладка техкарты.
  /// </summary>
  public sealed partial class ProductEditorAssemblyCharts : ProductEditorTab, IEntityEditFactoryNoGen
  {
    private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(ProductEditorAssemblyCharts));

    #region Form Event Handlers

    /// <summary>
    /// Acts only in multi-department mode. Turning versions on disables the write-off strategy
    /// combo, and turning them off resets the department filter. In both cases the department
    /// filter is disabled and the version display is refreshed for the focused chart.
    /// </summary>
    private void checkUseVersions_CheckedChanged(object sender, EventArgs e)
    {
      if (MultiDepartments.Instance.IsMultiDepartmentMode)
      {
        Changed();
        comboBoxEditWriteoffStrategy.Enabled = !checkUseVersions.Checked;
        departmentsFilter.Enabled = false;
        if (!checkUseVersions.Checked)
          departmentsFilter.Reset();
        UpdateTabVersion(GetCurrentAssemblyChart());
      }
    }

    private void comboDepartmentEntity_EditValueChanged(object sender, EventArgs e)
    {
      UpdateAssemblyChartByVersions();
    }

    private void priceListItems_Updated(PriceListUpdateDto result)
    {
      RecalcSum();
    }

    private void productData_DefaultSalePriceChanged(object sender, EventArgs e)
    {
      RecalcSum();
    }

    /// <summary>
    /// Printing is refused for the main department and when the focused chart has no source chart.
    /// </summary>
    private void toolStripMenuItemPrintIngredientMap_Click(object sender, EventArgs e)
    {
      if (departmentsFilter.IsMain)
      {
        GuiUtil.ShowErrorMessage(this, Properties.Resources.ProductEditorAssemblyChartsCannotPrintMainDepartmentErrorMessage);
        return;
      }

      Data.ResetAssemblyCharts(false);

      var currentAssemblyChart = GetCurrentAssemblyChart();
      if (currentAssemblyChart == null || currentAssemblyChart.SourceChart == null)
      {
        GuiUtil.ShowErrorMessage(this, Properties.Resources.ProductEditorAssemblyChartsPrintIngredientMapSaveACError);
        return;
      }

      // Items with no product are taken out of the source chart for the duration of the service
      // call, and the finally block adds them back.
      var capturedItems =
        currentAssemblyChart.SourceChart.Items.Where(item => item.Product == null).ToList();

      try
      {
        capturedItems.ForEach(item => currentAssemblyChart.SourceChart.Items.Remove(item));
        // Items that lack a back-reference to their chart are pointed at the source chart before
        // the chart is sent to the service.
        currentAssemblyChart.SourceChart.Items.Where(item => item.AssemblyChart == null)
            .ToList()
            .ForEach(item => item.AssemblyChart = currentAssemblyChart.SourceChart);

        var asyncCallHelper = new AsyncCallHelper<AssemblyChartsTree>(this);
        // The report is built only when the asynchronous call succeeds. The recursive tree in
        // `Value` is then narrowed to the size chosen in the size filter.
        if (asyncCallHelper.Call(ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyChartsRecursive(currentAssemblyChart.SourceChart)))
        {
          var sizesFiltered = asyncCallHelper.Value.CreateCopyWithSize(productSizesFilter.ProductSize);
          var assemblyChartTreeConverter = new AssemblyChartTreeConverter(sizesFiltered);
          var currentAssemblyChartForReport = GetCurrentACCloneForReport();
          Bitmap image = null;
          // The picture is copied into a new Bitmap before it is handed to the template data.
          if (picAssembly.Image != null)
            image = new Bitmap(picAssembly.Image);

          DepartmentEntity department = null;
          // A department is passed only in a chain configuration when one department is chosen
          // rather than all. Otherwise it stays null and the report is not tied to a department.
          if (VisualConfiguration.INSTANCE.IsChain && !departmentsFilter.IsAll)
            department = departmentsFilter.Department;
          
          var acTemplateData = new AssemblyChartTemplateData(currentAssemblyChartForReport,
                                                             ProductSizeKey,
                                                             image,
                                                             department,
                                                             GetDepartmentsString())
          {
            Products = assemblyChartTreeConverter.ConvertToReportData(currentAssemblyChart.SourceChart.AssembledAmount, department)
          };

          var sharedData = new ACHierarcicalReportTemplateContainer(acTemplateData.GenerateACHierarcicalReport());
          PrintTemplateProvider.Instance.ShowReport(sharedData, false);
        }
      }
      finally
      {
        // Runs even when the service call or report building throws, so the removed items always
        // return to the chart. They are appended at the end of the list.
        currentAssemblyChart.SourceChart.Items.AddRange(capturedItems);
      }
    }

    private void simpleBtnHideBottomPanel_Click(object sender, EventArgs e)
    {
      // Works as a toggle: when only Panel1 is visible, true is passed and the bottom panel is
      // shown, otherwise it is hidden.
      BottomPanelVisible(splitContainerControl.PanelVisibility == SplitPanelVisibility.Panel1);
    }

    private void brarovoGridDetails_SizeChanged(object sender, EventArgs e)
    {
      // Column auto-width is on only while the grid is at least `defaultWidth` wide, so narrower
      // grids scroll. Nothing happens before the control sits on a form or while `defaultWidth` is
      // not positive.
      if (ParentForm != null && brarovoGridDetails.MainView != null && defaultWidth > 0) 
        ((DevExpress.XtraGrid.Views.Grid.GridView) brarovoGridDetails.MainView).OptionsView.ColumnAutoWidth = brarovoGridDetails.Size.Width >= defaultWidth;
    }

    private void brarovoGridDetails_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      var view = (DevExpress.XtraGrid.Views.Grid.GridView)brarovoGridDetails.MainView;
      var hitInfo = view.CalcHitInfo(e.Location);
      // Only data rows open the product. Negative handles, such as group rows, and clicks outside
      // a row's cells are ignored.
      if (hitInfo.RowHandle >= 0 && hitInfo.InRow)
        ShowExistingProduct();
    }

    /// <summary>
    /// Every quantity and cost on the card is per unit of output: the ingredient's values are
    /// divided by the focused chart's `Amount`, which defaults to 1 when no chart is focused. For
    /// example, with an amount of 2, an ingredient's `AmountIn` of 0.5 is printed as 0.25. This
    /// handler also writes the filter's department into the global `CompanySetup`.
    /// </summary>
    private void toolStripMenuItemPrintCostPriceCard_Click(object sender, EventArgs e)
    {
      CompanySetup.INSTANCE.Department = departmentsFilter.Department;

      var currentAssemblyChart = (AssemblyChartRecord)gridViewCharts.GetFocusedRow();
      var product = Data.Product;
      var assembledAmount = currentAssemblyChart != null ? currentAssemblyChart.Amount : 1m;
      var departmentString = GetDepartmentsString();
      var isNDSAlsoIncluded = IsNDSAlsoIncluded(departmentString);

      var vatPercent = isNDSAlsoIncluded ? product.VatPercent.ToString(GuiSettings.PercentFormatString) : Properties.Resources.ProductEditorAssemblyChartsPrintCostPriceCardWithoutNDS;
      // Takes VAT out of a VAT-inclusive price. For example, a price of 118 at 18% gives 118 - 118
      // * 18 / 118 = 100. When VAT is not included, the sale price is used as it is.
      var salePriceWithoutVat = isNDSAlsoIncluded
                                  ? product.SalePrice - product.SalePrice * product.VatPercent / (100 + product.VatPercent)
                                  : product.SalePrice;

      // Fake rows and rows with no product are left off the card, so the numbering from `i` counts
      // only real ingredients.
      var capturedItems =
        Data.CurrentAssemblyChartItems
            .Where(item => item != null && item.Product != null && !item.Fake)
            .ToList();

      var ingredientsData = new List<CostPriceCardTemplateItem>();
      var totalCostPrice = 0m;

      var i = 1;
      foreach (var assemblyChartItem in capturedItems)
      {
        // A missing evaluable cost counts as zero. A zero assembled amount makes every per-unit
        // value zero instead of dividing by zero.
        var ingredientCostPrice = assembledAmount == decimal.Zero
                                    ? decimal.Zero
                                    : (GetEvaluableCostPrice(assemblyChartItem) ?? EvaluableDecimalValue.EVAL_ZERO).Value.GetValueOrFakeDefault() / assembledAmount;

        ingredientsData.Add(new CostPriceCardTemplateItem(
          i++,
          assemblyChartItem.Product.NameLocal,
          assemblyChartItem.Product.Type.GetLocalName(),
          assemblyChartItem.Product.MainUnit.NameLocal,
          assembledAmount != decimal.Zero ? assemblyChartItem.AmountIn / assembledAmount : decimal.Zero,
          assembledAmount != decimal.Zero ? assemblyChartItem.AmountInMU / assembledAmount : decimal.Zero,
          assembledAmount != decimal.Zero ? assemblyChartItem.AmountMiddleMU / assembledAmount : decimal.Zero,
          assembledAmount != decimal.Zero ? assemblyChartItem.AmountOutMU / assembledAmount : decimal.Zero,
          ingredientCostPrice));
        totalCostPrice += ingredientCostPrice;
      }

      var cardProperties = new CostPriceCardTemplateProperties(
        ProductSizeKey,
        assembledAmount,
        vatPercent,
        product.SalePrice,
        salePriceWithoutVat,
        departmentString,
        CompanySetup.INSTANCE.LegalName,
        totalCostPrice != decimal.Zero ? product.SalePrice * 100m / totalCostPrice - 100m : decimal.Zero,
        CompanySetup.INSTANCE.LeaderName,
        CompanySetup.INSTANCE.AccountantName,
        CompanySetup.INSTANCE.TechnologistName,
        product.SalePrice - totalCostPrice,
        assembledAmount != decimal.Zero ? totalCostPrice : decimal.Zero);
      var costPriceReportData = new CostPriceCardTemplateContainer(cardProperties, ingredientsData);

      PrintTemplateProvider.Instance.ShowReport(costPriceReportData, false);
    }

    #endregion

    #region Grid Event Handlers

    /// <summary>
    /// Totals for the three amount columns start at decimal zero and are summed as decimals. The
    /// cost column starts at `EvaluableDecimalValue.ZERO` and is summed with `Add`. Fake rows and
    /// null values are skipped, and total summaries of other columns are left alone.
    /// </summary>
    private void gridViewDetails_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
    {
      if (e.SummaryProcess == CustomSummaryProcess.Start)
      {
        if (e.IsTotalSummary)
        {
          var gridSummaryItem = (GridColumnSummaryItem)e.Item;

          if (gridSummaryItem.FieldName == gridColumnAmmountIn.FieldName ||
              gridSummaryItem.FieldName == gridColumnAmmountMiddle.FieldName ||
              gridSummaryItem.FieldName == gridColumnAmmountOut.FieldName)
            e.TotalValue = decimal.Zero;
          else if (gridSummaryItem.FieldName == gridColumnCostPrice.FieldName)
            e.TotalValue = EvaluableDecimalValue.ZERO;
        }
      }
      else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
      {
        if (e.IsTotalSummary)
        {
          var gridSummaryItem = (GridColumnSummaryItem)e.Item;
          if (!((AssemblyChartItem)gridViewDetails.GetRow(e.RowHandle)).Fake)
          {
            if (gridSummaryItem.FieldName == gridColumnAmmountIn.FieldName ||
                gridSummaryItem.FieldName == gridColumnAmmountMiddle.FieldName ||
                gridSummaryItem.FieldName == gridColumnAmmountOut.FieldName)
            {
              if (e.FieldValue != null)
                e.TotalValue = (decimal)e.TotalValue + (decimal)e.FieldValue;
            }
            else if (gridSummaryItem.FieldName == gridColumnCostPrice.FieldName)
            {
              if (e.FieldValue != null)
                e.TotalValue = ((EvaluableDecimalValue)e.TotalValue).Add((EvaluableDecimalValue)e.FieldValue);
            }
          }
        }
      }
    }

    /// <summary>
    /// Supplies the computed columns, looking items up by list source index in
    /// `CurrentAssemblyChartItems`.
    /// </summary>
    private void gridViewDetails_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
      if (!e.IsGetData)
      {
        return;
      }
      var item = Data.CurrentAssemblyChartItems[e.ListSourceRowIndex];

      if (e.Column == gridColumnNumber)
      {
        // Fake rows get no number. A real row is numbered by its index + 1 minus the count from
        // `GetFakeRowsCount`. For example, index 4 with a count of 2 gives 3.
        if (!item.Fake)
          e.Value = e.ListSourceRowIndex + 1 - GetFakeRowsCount(item);
      }
      else if(e.Column.In(gridColumnCostPerUnit, gridColumnCostPrice, gridColumnCostPerMassUnit) && item.Product != null)
      {
        if (e.Column == gridColumnCostPerUnit)
          e.Value = GetEvaluableCostPrice(item.Product);
        else if (e.Column == gridColumnCostPrice)
          e.Value = GetEvaluableCostPrice(item);
        else
          e.Value = GetEvaluableMassCostPrice(item);
      }
    }
    /// <summary>
    /// The set-average menu items are shown only on the dev-act view. They also need a focused data
    /// row with a source index, a focused chart whose `From` date is not before the period start,
    /// and a chart record selected for editing. In every other case they are hidden.
    /// </summary>
    private void brarovoGridDetails_OnPopulateContextMenu(object sender, EventArgs e, ToolStripItemCollection toolStrip)
    {
      if (brarovoGridDetails.MainView == gridViewDevAkt)
      {
        if (gridViewDevAkt.FocusedRowHandle >= 0 &&
            gridViewDevAkt.GetDataSourceRowIndex(gridViewDevAkt.FocusedRowHandle) >= 0 &&
            !DateTimeUtils.LessThanPeriodStart(((AssemblyChartRecord)gridViewCharts.GetRow(gridViewCharts.FocusedRowHandle)).From))
        {

          if (Data.SelectedForEditAssemblyChartRecord != null)
          {
            toolStripMenuItemSetAvg.Visible = toolStripMenuItemSetAvgAll.Visible = true;
            return;
          }
        }
      }
      toolStripMenuItemSetAvg.Visible = toolStripMenuItemSetAvgAll.Visible = false;
    }

    private void textEditNum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Only positive numbers pass. A null value converts to zero and is rejected too, and the
      // error is cleared once a valid value is entered.
      if (Convert.ToDecimal(textEditNum.EditValue) <= 0)
      {
        informationProvider.SetError(textEditNum, textEditNum.ErrorMessage);
        e.Cancel = true;
      }
      else
      {
        informationProvider.SetError(textEditNum, null);
      }
    }

    /// <summary>
    /// The grid's own ordering is replaced by `GetIngredientSortOrder`. Its result is negated for
    /// descending order.
    /// </summary>
    private void gridViewDetails_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
      e.Result = GetIngredientSortOrder(e.Column, e.ListSourceRowIndex1, e.ListSourceRowIndex2, e.SortOrder);
      if (e.SortOrder == ColumnSortOrder.Descending)
      {
        e.Result = -e.Result;
      }
      e.Handled = true;
    }

    /// <summary>
    /// The dev-act view sorts by the details view's first sorted column and that column's order,
    /// not by the column clicked in its own view, so the two views keep the same ingredient order.
    /// This result is not negated.
    /// </summary>
    private void gridViewDevAkt_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
      GridColumn column = null;
      if (gridViewDetails.SortedColumns.Count > 0)
      {
        column = gridViewDetails.SortedColumns[0];
      }
      e.Result = GetIngredientSortOrder(column, e.ListSourceRowIndex1, e.ListSourceRowIndex2, column == null
                                                                   ? ColumnSortOrder.None
                                                                   : column.SortOrder);
      e.Handled = true;
    }

    private void checkShowNonScaleSizes_CheckedChanged(object sender, EventArgs e)
    {
      productSizesFilter.UpdateSizes(false);
    }

    /// <summary>
    /// Ignored while the size filter is rebuilding itself. In multi-department editing, pending
    /// version changes are applied before the chart is reloaded for the new size.
    /// </summary>
    private void completionProductSize_EditValueChanged(object sender, EventArgs e)
    {
      if (productSizesFilter == null || productSizesFilter.IsUpdating)
      {
        return;
      }

      if (MultiDepartments.Instance.IsMultiDepartmentMode && IsEditing())
      {
        ApplyTabVersionChanges();
      }

      UpdateAssemblyChartByProductSize();

      // The flag set in `completionProductSize_EditValueChanging` means edits were saved before
      // the switch. Editing is resumed on the new size's chart, and the empty entry row is added
      // back.
      if (needRestoreEditingMode)
      {
        needRestoreEditingMode = false;
        SuppressUpdateGridsEditability(BeginEditingCurrentAssemblyChart);
        AddEmptyRowToDetails(false);
      }

      UpdateTabVersion(GetCurrentAssemblyChart());
      SetAllergenGroupsData();
    }

    /// <summary>
    /// Ignored during loading. A size strategy change is cancelled for an unsaved product, and when
    /// `CheckAnyIngredientsHaveDifferentScale` reports a mismatch.
    /// </summary>
    private void productSizesFilter_ProductSizeStrategyChanging(object sender, ChangingEventArgs e)
    {
      if (IsLoading)
      {
        return;
      }

      if (Data.IsNewProduct)
      {
        GuiUtil.ShowInfoMessage(this, Properties.Resources.ProductEditorAssemblyChartSaveBeforeChangeSizeMessage);
        e.Cancel = true;
      }
      else
      {
        if (CheckAnyIngredientsHaveDifferentScale())
        {
          e.Cancel = true;
        }
      }
    }

    /// <summary>
    /// Acts only while editing. A scale mismatch cancels the change. Otherwise the empty row is
    /// hidden and changes are saved or cancelled while grid editability updates are suppressed, and
    /// the flag asks the EditValueChanged handler to resume editing.
    /// </summary>
    private void completionProductSize_EditValueChanging(object sender, ChangingEventArgs e)
    {
      if (productSizesFilter == null || productSizesFilter.IsUpdating || !IsEditing())
      {
        return;
      }

      if(CheckAnyIngredientsHaveDifferentScale())
      {
        e.Cancel = true;
        return;
      }

      HideEmptyRowInDetails();
      SuppressUpdateGridsEditability(() => SaveOrCancelChanges(false, false));
      needRestoreEditingMode = true;
    }

    #endregion

    #region Low-level Event Handlers

    private void ProductData_ProductScaleChanged(object sender, EventArgs e)
    {
      productSizesFilter.UpdateSizes(false);
    }

    /// <summary>
    /// Pasted rows get the size currently chosen in the filter, then the chart data is
    /// recalculated.
    /// </summary>
    private void Clipboard_AfterPasteFromClipBoard(BrarovoClipboardOperationDataInfo e)
    {
      foreach (var index in e.DataIndexes)
        Data.CurrentAssemblyChartItems[index].ProductSizeSpecification = productSizesFilter.ProductSize;
      UpdateACData();
    }

    #endregion

    #region Save/Load ProductEditorTab State

    /// <summary>
    /// Сохраняет состояние вкладки.
    /// </summary>
    /// <returns>Состояние вкладки.</returns>
    internal override ProductEditorTabState SaveState()
    {
      // `Guid.Empty` stands for "no chart focused", and `idPath` stays null when no ingredient is
      // focused. `LoadState` skips restoring in both cases.
      var currentAssemblyChartId = Guid.Empty;
      List<Guid> idPath = null;

      var currentAssemblyChart = (AssemblyChartRecord)gridViewCharts.GetFocusedRow();
      if (currentAssemblyChart != null)
      {
        currentAssemblyChartId = currentAssemblyChart.Id;
      }

      var focusedItem = (AssemblyChartItem)
                              ((DevExpress.XtraGrid.Views.Grid.GridView)brarovoGridDetails.MainView).GetFocusedRow();
      if (focusedItem != null)
      {
        var focusedItemIndex = Data.CurrentAssemblyChartItems.IndexOf(focusedItem);
        // The focused ingredient is stored as a path of ids rather than a row index.
        idPath = fakeItemsHelper.SaveFocusedNodePath(focusedItemIndex, Data.CurrentAssemblyChartItems);
      }

      // The third argument is true when only Panel1 is visible, meaning the bottom panel is
      // hidden.
      return new ProductEditorAssemblyChartsState(currentAssemblyChartId, idPath,
        splitContainerControl.PanelVisibility == SplitPanelVisibility.Panel1,
        xtraTabControl.SelectedTabPage.Name);
    }

    /// <summary>
    /// Загружает состояние вкладки.
    /// </summary>
    /// <param name="tabState">Состояние вкладки.</param>
    internal override void LoadState(ProductEditorTabState tabState)
    {
      // A chart that no longer exists in `AssemblyChartRecords` is skipped quietly, and so is its
      // ingredient path.
      if (tabState == null)
      {
        throw new ArgumentNullException(nameof(tabState));
      }

      var assemblyChartsTabState = (ProductEditorAssemblyChartsState)tabState;

      if (!string.IsNullOrEmpty(assemblyChartsTabState.ActiveTabPageName))
      {
        foreach (XtraTabPage xtraTabPage in xtraTabControl.TabPages)
        {
          if (xtraTabPage.Name == assemblyChartsTabState.ActiveTabPageName)
          {
            xtraTabControl.SelectedTabPage = xtraTabPage;
            break;
          }
        }
      }

      if (!assemblyChartsTabState.FocusedAssemblyChartId.Equals(Guid.Empty))
      {
        var rowIndex = Data.AssemblyChartRecords.FindIndex(
            record => record.Id.Equals(assemblyChartsTabState.FocusedAssemblyChartId));
        if (rowIndex >= 0)
        {
          gridViewCharts.FocusedRowHandle = gridViewCharts.GetRowHandle(rowIndex);
          if (assemblyChartsTabState.FocusedIngredientIdPath != null && assemblyChartsTabState.FocusedIngredientIdPath.Count > 0)
          {
            int dataSourceIndex;
            var gridView = (DevExpress.XtraGrid.Views.Grid.GridView)brarovoGridDetails.MainView;
            try
            {
              // Both ingredient views defer refreshing while `RestoreFocusByPath` works on the
              // item list, and the finally block ends the update even if it throws.
              gridViewDetails.BeginDataUpdate();
              gridViewDevAkt.BeginDataUpdate();
              dataSourceIndex = fakeItemsHelper.RestoreFocusByPath(
                  assemblyChartsTabState.FocusedIngredientIdPath,
                  Data.AssemblyChartRecords[rowIndex], Data.CurrentAssemblyChartItems);
            }
            finally
            {
              gridViewDetails.EndDataUpdate();
              gridViewDevAkt.EndDataUpdate();
            }
            // Focus is set after `EndDataUpdate`, so the row handle is computed against the
            // refreshed data.
            gridView.FocusedRowHandle = gridView.GetRowHandle(dataSourceIndex);
          }
        }
      }

      // Inverts the saved flag: a stored true, meaning the bottom panel was hidden, hides it
      // again.
      BottomPanelVisible(!assemblyChartsTabState.ExpandIngredientsGrid);
    }

    /// <summary>
    /// Состояние вкладки техкарт.
    /// </summary>
    internal class ProductEditorAssemblyChartsState : ProductEditorTabState
    {
      //ID техкарты, на которую установлен фокус
      public readonly Guid FocusedAssemblyChartId;
      //список ID ингедиентов, на которые установлен фокус
      public readonly List<Guid> FocusedIngredientIdPath;
      //флаг, указывающий на то, что ингредиенты развернуты (внизу)
      public readonly bool ExpandIngredientsGrid;
      //имя активной закладки
      public readonly string ActiveTabPageName;

      /// <summary>
      /// Stores the values unchanged. The id path may be null.
      /// </summary>
      public ProductEditorAssemblyChartsState(Guid assemblyChartId, List<Guid> ingredientIdPath, bool expandIngredients, string activeTabName)
      {
        FocusedAssemblyChartId = assemblyChartId;
        FocusedIngredientIdPath = ingredientIdPath;
        ExpandIngredientsGrid = expandIngredients;
        ActiveTabPageName = activeTabName;
      }
    }

    #endregion

    /// <summary>
    /// Returns the item at position `i` of the current chart's item list.
    /// </summary>
    private AssemblyChartItem pi(int i)
    {
      return Data.CurrentAssemblyChartItems[i];
    }
  }
}
