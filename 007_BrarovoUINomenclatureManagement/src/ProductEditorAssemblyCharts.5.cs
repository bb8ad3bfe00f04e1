/*
 * Handles the UI events of a product editor tab that edits dated assembly chart records, their
 * ingredient items, and a second DevAkt view of the same items. gridViewCharts lists the records
 * in AssemblyCharts. One shared grid control shows Data.CurrentAssemblyChartItems through either
 * gridViewDetails or gridViewDevAkt, depending on the selected tab. The field
 * currentAssemblyRowHandle marks the record being edited; handlers turn it into a list index with
 * GetDataSourceRowIndex, and edits report themselves through Changed(). Custom-draw handlers
 * format amounts, percents and far dates, and menu handlers build template data and pass each
 * report to PrintTemplateProvider.Instance.ShowReport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.DevAct;
using Brarovo.UI.PrintTemplates.Reports.ACPrintForm;
using Brarovo.UI.NomenclatureManagement.CalculationCardForPeriod;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Сборочная карта / Акт раскладки
    /// </summary>
    public sealed partial class ProductEditorAssemblyCharts : ProductEditorTab, IEntityEditFactoryNoGen {
        #region События

        /// <summary>
        /// Обработка события отрисовки ячейки грида продуктов
        /// </summary>
        private void gridViewDetails_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            // A row handle is a view position, not a list index, so it is mapped to a data source
            // index first. Drawing is skipped unless that index falls inside
            // CurrentAssemblyChartItems, which keeps the indexer below in range.
            if (e.RowHandle < 0 || gridViewDetails.GetDataSourceRowIndex(e.RowHandle) < 0 || gridViewDetails.GetDataSourceRowIndex(e.RowHandle) >= Data.CurrentAssemblyChartItems.Count) {
                return;
            }
            AssemblyChartItem item = Data.CurrentAssemblyChartItems[gridViewDetails.GetDataSourceRowIndex(e.RowHandle)];
            if (gridViewDetails.GetDataSourceRowIndex(e.RowHandle) < Data.CurrentAssemblyChartItems.Count) {
                // Loss percents use the settings percent format plus a literal "%" sign; the cast
                // expects these cells to hold a non-null decimal.
                if (Equals(e.Column, gridColumnColdLossPercent) || Equals(e.Column, gridColumnHotLossPercent)) {
                    e.DisplayText = ((decimal)e.CellValue).ToString(GuiSettings.PercentFormatString) + "%";
                }
            }
            // In the amount columns, rows where IsPrecisionMoreThan4 is true for AmountIn or
            // AmountInMU are shown as formatted; all other rows get two trailing spaces. Both
            // cases use the column's own format string, and a null cell shows empty text.
            if (Equals(e.Column, gridColumnAmmountInMU) || Equals(e.Column, gridColumnAmmountIn) || Equals(e.Column, gridColumnAmmountMiddle) || Equals(e.Column, gridColumnAmmountOut))
            {
                if (IsPrecisionMoreThan4(item.AmountIn) || IsPrecisionMoreThan4(item.AmountInMU))
                {
                    e.DisplayText = e.CellValue != null ? ((decimal)e.CellValue).ToString(e.Column.DisplayFormat.FormatString) : "";
                }
                else
                {
                    e.DisplayText = e.CellValue != null ? ((decimal)e.CellValue).ToString(e.Column.DisplayFormat.FormatString) + "  " : "";
                }
            }

            if (Equals(e.Column, gridColumnProduct)) {
                // Items that fakeItemsHelper reports as complex get an underlined product name,
                // keeping strikeout if the font already had it. This matches the hand cursor in
                // gridViewDetails_MouseMove and the click handling in gridViewDetails_MouseUp.
                if (fakeItemsHelper.IsItemComplex(item)) {
                    e.Appearance.Font = e.Appearance.Font.Strikeout
                        ? new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Underline | FontStyle.Strikeout)
                        : new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Underline);
                }
                if (item.Fake) {
                    // Fake items are indented three spaces per Level; for example, Level 2 puts
                    // six spaces before the product name.
                    e.DisplayText = new string(' ', 3 * item.Level) + Convert.ToString(e.CellValue);
                }
            }
            if (item.Fake) {
                // Fake items are drawn italic in every column, on top of any style chosen above.
                e.Appearance.Font = new Font(e.Appearance.Font, e.Appearance.Font.Style | FontStyle.Italic);
            }
            // Strikeout applies when either the product or the selected package, checked against
            // gridColumnPackage, asks for it through NeedStrikeOut.
            e.StrikeOutIf(item.Product.NeedStrikeOut(e) || item.PackageTypeAC.NeedStrikeOut(e, gridColumnPackage));
        }

        /// <summary>
        /// Обработка события открытия редактора гридов раскладок и тех карт
        /// </summary>
        private void gridViewCharts_ShowingEditor(object sender, CancelEventArgs e) {
            // Editing a chart row is cancelled when its From date is before the period start, or
            // when the focused record is not Data.SelectedForEditAssemblyChartRecord. Only that
            // one record can be edited.
            e.Cancel = AssemblyCharts[gridViewCharts.GetDataSourceRowIndex(gridViewCharts.FocusedRowHandle)].From.LessThanPeriodStart() ||
                       AssemblyCharts[gridViewCharts.GetDataSourceRowIndex(gridViewCharts.FocusedRowHandle)] !=
                       Data.SelectedForEditAssemblyChartRecord;
        }

        private void repositoryItemDateEdit_EditValueChanging(object sender, ChangingEventArgs e) {
            // Validates a new From date for the record at currentAssemblyRowHandle before the
            // editor commits it.
            var record = AssemblyCharts[gridViewCharts.GetDataSourceRowIndex(currentAssemblyRowHandle)];

            var date = BrarovoDateEdit.ParseOnEditValueChanging(e);
            // A date before the period start is refused, and the error message shows CafeSetup's
            // period start date.
            if (date.LessThanPeriodStart()) {
                GuiUtil.ShowErrorMessage(null, String.Format(Brarovo.Common.Properties.Resources.DateTimeUtilsAssertDateErrorMask, CafeSetup.INSTANCE.PeriodStartDate.GetValueOrDefault()));
                e.Cancel = true;
                return;
            }
            // Looks for another record with the same From date. Only the first match is handled,
            // because every branch inside returns.
            for (int i = 0; i < AssemblyCharts.Count; i++) {var record2 = AssemblyCharts[i];
                if (record2 != record) {
                    if (record2.From.Date == date) {
                        // On Yes, the edited record is marked Overwrite and the other record is
                        // removed; any other answer cancels the new date.
                        if (GuiUtil.ShowWarningMessage(this, Properties.Resources.ProductEditorAssemblyChartsSameDateACExistWarning) == DialogResult.Yes) {
                            record.Overwrite = true;
                            AssemblyCharts.Remove(record2);
                            currentAssemblyRowHandle = -1; // сбрасывает фокус с грида раскладок, чтобы затем поймать событие FocusedRowChanging и скрыть редактор времени вывода раскладки, если до этого он был активен
                            gridViewCharts.RefreshData(); // обновляет индексы раскладок
                            // Removing an earlier record shifts this record's index. For example,
                            // a record at index 3 moves to index 2 once index 1 is removed, so its
                            // row handle is looked up again and refocused before the date is
                            // assigned.
                            currentAssemblyRowHandle = gridViewCharts.GetRowHandle(AssemblyCharts.IndexOf(record));
                            gridViewCharts.FocusedRowHandle = currentAssemblyRowHandle;
                            // The date is set directly here, and the method returns without
                            // cancelling the edit.
                            record.From = date;
                            return;
                        } 
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Печать сборочной карты
        /// </summary>
        private void toolStripMenuItemAC_Click(object sender, EventArgs e) {
            // A null data result means nothing is printed.
            if (CanPrintAC()) {
                AssemblyChartTemplateData data = GetAssemblyChartTemplateData();
                if (data != null) {
                    ACPrintForm form = new ACPrintForm(data.CreateACPrintFormTemplateProperties(), data.CteateACPrintTemplateItems());
                    PrintTemplateProvider.Instance.ShowReport(form);
                }
            }
        }

        private void toolStripMenuItemByValueAC_Click(object sender, EventArgs e) {
            // CanPrintAC is checked first, so the yield dialog is shown only when printing is
            // allowed.
            AssemblyChartsYieldDialog yieldDialog = new AssemblyChartsYieldDialog();
            if (CanPrintAC() && yieldDialog.ShowDialog(this) == DialogResult.OK) {
                // The template data and the header's total output both come from the entered
                // yield, through record.GetFullOut.
                AssemblyChartTemplateData data = GetAssemblyChartTemplateData(yieldDialog.Yield);
                AssemblyChartRecord record = AssemblyCharts[gridViewCharts.GetDataSourceRowIndex(currentAssemblyRowHandle)];
                if (data != null && record != null) {
                    decimal fullOut = record.GetFullOut(yieldDialog.Yield);
                    ACPrintForm form = new ACPrintForm(data.CreateACPrintFormTemplateProperties(fullOut), data.CteateACPrintTemplateItems());
                    PrintTemplateProvider.Instance.ShowReport(form);
                }
            }
        }

        /// <summary>
        /// Печать калькуляционной карты
        /// </summary>
        private void toolStripMenuItemСС_Click(object sender, EventArgs e) {
            // Calculation cards are refused while the main department is selected in
            // departmentsFilter.
            if (departmentsFilter.IsMain) {
                GuiUtil.ShowErrorMessage(this, UI.NomenclatureManagement.Properties.Resources.ProductEditorAssemblyChartsCannotPrintMainDepartmentErrorMessage);
                return;
            }
            if (CanShowCC()) {
                // The using block disposes the dialog after it closes.
                using (var dialog = new CalculationCardForDayPropertiesDialog(ProductSizeKey)) {
                    dialog.ShowDialog();
                }
            }
        }

        private void toolStripMenuItemССForPeriod_Click(object sender, System.EventArgs e) {
            if (CanShowCC()) {
                // The period card is printed for a one-element list holding the current product.
                CalculationCardForPeriodHelper.PrintCalculationCardForPeriod(new List<Product> {Data.Product});
            }
        }
        /// <summary>
        /// Обработка события отрисовки ячейки грида сборочных карт
        /// </summary>
        private void gridViewCharts_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            // Uses the same bounds guard as the details grid, checked against AssemblyCharts.
            if (e.RowHandle >= 0 && gridViewCharts.GetDataSourceRowIndex(e.RowHandle) >= 0 && AssemblyCharts.Count >
                gridViewCharts.GetDataSourceRowIndex(e.RowHandle)) {
                AssemblyChartRecord record = AssemblyCharts[gridViewCharts.GetDataSourceRowIndex(e.RowHandle)];
                // From dates before 1901 and To dates after 2400 are shown as "-"; for example, a
                // To date in year 9999 displays as a dash.
                if (Equals(e.Column, gridColumnDateFrom) && record.From < new DateTime(1901, 1, 1)) {
                    e.DisplayText = @"-";
                } else if (Equals(e.Column, gridColumnDateTo) && record.To > new DateTime(2400, 1, 1)) {
                    e.DisplayText = @"-";
                }
                // The record whose From–To range contains the current local time, both ends
                // inclusive, is drawn bold in every column.
                if (record.From <= DateTime.Now && DateTime.Now <= record.To) {
                    e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
                }
            }
        }

        private void textEditNum_EditValueChanged(object sender, EventArgs e) {
            // Nothing is written while no chart row is current, such as after the reset in
            // repositoryItemDateEdit_EditValueChanging.
            if (currentAssemblyRowHandle < 0) {
                return;
            }
            // Convert.ToDecimal turns a null EditValue into 0. The new amount feeds RecalcSum
            // before the tab is marked changed.
            AssemblyCharts[gridViewCharts.GetDataSourceRowIndex(currentAssemblyRowHandle)].Amount = Convert.ToDecimal(textEditNum.EditValue);
            RecalcSum();
            Changed();
        }

        private void repositoryItemDateEdit_EditValueChanged(object sender, EventArgs e) {
            Changed();
        }

        private void ProductCompletion_EditValueChanged(object sender, EventArgs e) {
            // Runs only while a details cell editor is open: the value is posted to the item
            // first, then focus moves on with GoToNextCell.
            if (gridViewDetails.ActiveEditor != null) {
                gridViewDetails.PostEditor();
                GoToNextCell();
                // The package list is refilled only when gridViewDetails is the grid's main view.
                if (brarovoGridDetails.MainView == gridViewDetails) {
                    AssemblyChartItem record = Data.CurrentAssemblyChartItems[gridViewDetails.GetDataSourceRowIndex(gridViewDetails.FocusedRowHandle)];

                    // The main-unit container is added first and the product's non-deleted
                    // containers after it, so index 0 is always the main-unit entry.
                    repositoryItemPackage.Items.Clear();
                    if (record.Product != null)
                    {
                        repositoryItemPackage.Items.Add(Brarovo.Data.Container.GetMeasureUnitContainer(record.Product.MainUnit));
                        repositoryItemPackage.Items.AddRange(record.Product.NonDeletedContainers);

                        // If the current package is not among the product's Containers, it falls
                        // back to the main-unit entry at index 0.
                        if (!record.Product.Containers.Contains(record.PackageTypeAC))
                        {
                            record.PackageTypeAC = (Brarovo.Data.Container) repositoryItemPackage.Items[0];
                        }

                        // Loss percents are reset from the newly chosen product.
                        record.HotLossPercent = record.Product.HotLossPercent;
                        record.ColdLossPercent = record.Product.ColdLossPercent;

                    }

                    gridViewDetails.RefreshRow(gridViewDetails.FocusedRowHandle);
                }

                // The items-changed notice and Changed() run even when the DevAkt view is the main
                // view.
                Data.OnCurrentAssemblyChartItemsChanged();
                Changed();
            }
        }

        private void gridViewDevAkt_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                // The Delete key removes the focused ingredient in the DevAkt view as well.
                TryToDeleteIngredient(gridViewDevAkt);
            }
        }
        private void gridViewDetails_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    // Enter advances the focus the same way a product pick does.
                    GoToNextCell();
                    break;
                case Keys.Delete:
                    TryToDeleteIngredient(gridViewDetails);
                    break;
            }
        }

        private void gridViewDetails_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e) {
            // The AmountInMU column is skipped. Arriving from gridColumnPackageCount moves focus
            // on to gridColumnAmmountIn, and arriving from anywhere else moves it to
            // gridColumnPackageCount.
            if (e.FocusedColumn.Equals(gridColumnAmmountInMU)) {
                gridViewDetails.FocusedColumn = e.PrevFocusedColumn.Equals(gridColumnPackageCount) ? gridColumnAmmountIn : gridColumnPackageCount;
            }else {
                ShowEditor();
            }
        }

        private void gridViewDetails_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e) {
            // Refills the package list for the newly focused row in the same order as
            // ProductCompletion_EditValueChanged, checking the product through ProductNullable.
            // ShowEditor runs even when no row is focused.
            if (gridViewDetails.FocusedRowHandle > -1) {
                AssemblyChartItem product = Data.CurrentAssemblyChartItems[gridViewDetails.GetDataSourceRowIndex(gridViewDetails.FocusedRowHandle)];

                repositoryItemPackage.Items.Clear();
                if (product.ProductNullable != null) {
                    repositoryItemPackage.Items.Add(Brarovo.Data.Container.GetMeasureUnitContainer(product.Product.MainUnit));
                    repositoryItemPackage.Items.AddRange(product.Product.NonDeletedContainers);
                }
            }
            ShowEditor();
        }

        private void memoDesc_TextChanged(object sender, EventArgs e) {
            Changed();
        }

        private void gridViewDevAkt_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // DevAkt edits reuse the details handler, then mark the tab changed.
            gridViewDetails_CellValueChanged(sender, e);
            Changed();
        }

        private void toolStripMenuItemDevAkt_Click(object sender, EventArgs e) {
            // With no chart records, an info message is shown instead of a report.
            if (AssemblyCharts.Count > 0)
            {
                // The report uses a clone of the current record, and items without a product are
                // left out.
                AssemblyChartRecord record = GetCurrentACCloneForReport();
                // Each of the three in/out amount pairs passes through GetValueOrFakeDefault,
                // while the MU amounts are passed as they are.
                List<DevActTemplateItem> productChartItemsData =
                    record.Products.Where(item => item.Product != null)
                        .Select(item => new DevActTemplateItem(item.Product.NameLocal,
                            item.AmountIn1.GetValueOrFakeDefault(), item.AmountOut1.GetValueOrFakeDefault(),
                            item.AmountIn2.GetValueOrFakeDefault(), item.AmountOut2.GetValueOrFakeDefault(),
                                item.AmountIn3.GetValueOrFakeDefault(), item.AmountOut3.GetValueOrFakeDefault(),
                                item.AmountInMU,
                                item.AmountOutMU)
                        ).ToList();
                // Total weight is the product's unit weight times the record Amount; for example,
                // 0.25 × 4 gives 1.0. It is labelled with the default kg unit name.
                decimal unitWeight = Data.ProductData.UnitWeight * record.Amount;
                string legalName;
                // An IsFake filter uses the corporation's local name. Otherwise
                // CompanySetup.INSTANCE.Department is set first, so LegalName and the LeaderName
                // read below come from the filtered department.
                if (departmentsFilter.IsFake)
                {
                    legalName = CompanySetup.Corporation.NameLocal;
                }
                else
                {
                    CompanySetup.INSTANCE.Department = departmentsFilter.Department;
                    legalName = CompanySetup.INSTANCE.LegalName;
                }
                DevActTemplateProperties docProperties = new DevActTemplateProperties(legalName, CompanySetup.INSTANCE.LeaderName, ProductSizeKey, 
                    record.Amount, Data.ProductData.MainUnit.NameLocal, unitWeight, MeasureUnit.DefaultKgUnit.NameLocal, record.Description);
                DevActTemplateContainer container = new DevActTemplateContainer(docProperties, productChartItemsData);
                PrintTemplateProvider.Instance.ShowReport(container);
            }else
            {
                GuiUtil.ShowInfoMessage(this, Properties.Resources.ProductEditorAssemblyChartsDevAktNoAC);
            }
        }

        private void gridViewDevAkt_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            if (e.RowHandle < 0 || gridViewDevAkt.GetDataSourceRowIndex(e.RowHandle) < 0 || gridViewDevAkt.GetDataSourceRowIndex(e.RowHandle) >= Data.CurrentAssemblyChartItems.Count) {
                return;
            }
            if (gridViewDevAkt.GetDataSourceRowIndex(e.RowHandle) >= 0 && Data.CurrentAssemblyChartItems.Count > gridViewDevAkt.GetDataSourceRowIndex(e.RowHandle)) {
                // Rows whose product is Deleted are drawn with a strikeout font.
                if (Data.CurrentAssemblyChartItems[gridViewDevAkt.GetDataSourceRowIndex(e.RowHandle)].Product != null) {
                    if (Data.CurrentAssemblyChartItems[gridViewDevAkt.GetDataSourceRowIndex(e.RowHandle)].Product.Deleted) {
                        e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Strikeout);
                    }
                }
            }

            // DevAkt amount columns use PreciseAmountsFormatString when IsPrecisionMoreThan4 holds
            // for AmountIn or AmountInMU. Other rows use AmountsFormatString plus two trailing
            // spaces.
            if (Equals(e.Column, gridColumn1) || Equals(e.Column, gridColumn2) || Equals(e.Column, gridColumn3) || Equals(e.Column, gridColumn4)
                || Equals(e.Column, gridColumn5) || Equals(e.Column, gridColumn6) || Equals(e.Column, gridColumnAmountInMU1) || Equals(e.Column, gridColumnAmountMiddleMU1))
            {
                if (IsPrecisionMoreThan4(Data.CurrentAssemblyChartItems[gridViewDevAkt.GetDataSourceRowIndex(e.RowHandle)].AmountIn) || IsPrecisionMoreThan4(Data.CurrentAssemblyChartItems[gridViewDevAkt.GetDataSourceRowIndex(e.RowHandle)].AmountInMU))
                {
                    e.DisplayText = e.CellValue != null ? ((decimal)e.CellValue).ToString(GuiSettings.PreciseAmountsFormatString) : "";
                }
                else
                {
                    e.DisplayText = e.CellValue != null ? ((decimal)e.CellValue).ToString(GuiSettings.AmountsFormatString) + "  " : "";
                }
            }
        }

        private void btLoadPicture_Click(object sender, EventArgs e)
        {
            if (dialogLoadPicture.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Bitmap.FromFile throws OutOfMemoryException on an unsupported image file,
                    // which the catch below turns into an error message.
                    using (var img = (Bitmap)Bitmap.FromFile(dialogLoadPicture.FileName))
                    {
                        // Each side is clamped separately to 368×282, so the aspect ratio can
                        // change. For example, 800×600 becomes 368×282, while 200×100 stays the
                        // same.
                        int width = Math.Min(368, img.Width);
                        int height = Math.Min(282, img.Height);
                        // A resized copy is made before the source bitmap is disposed at the end
                        // of the using block.
                        picAssembly.Image = new Bitmap(img, new Size(width, height));
                    }
                    // The current record stores the image as a base64 string, is flagged as having
                    // a new picture, and keeps the Guid returned by SavePicture.
                    var assemblyInd = gridViewCharts.GetDataSourceRowIndex(currentAssemblyRowHandle);
                    AssemblyCharts[assemblyInd].IsNewPicture = true;
                    AssemblyCharts[assemblyInd].Picture = GetBase64String(picAssembly.Image);
                    AssemblyCharts[assemblyInd].PictureGuid = AssemblyCharts[assemblyInd].SavePicture(this);
                    Changed();
                }
                catch (OutOfMemoryException)
                {
                    GuiUtil.ShowErrorMessage(this, GuiCommon.Properties.Resources.BrarovoImageControlWrongFileType);
                }
            }
        }

        private void memoAppearance_TextChanged(object sender, EventArgs e)
        {
            Changed();
        }
        private void memoOrgQuality_TextChanged(object sender, EventArgs e) {
            Changed();
        }

        private void ProductEditorAssemblyCharts_Load(object sender, EventArgs e)
        {
            // On load, a PrintImages folder under the startup path is deleted with all its
            // contents if it exists.
            var di = new DirectoryInfo(Application.StartupPath + "\\PrintImages");
            if (di.Exists)
            {
                di.Delete(true);
            }
            // Records the details grid width as defaultWidth.
            defaultWidth = brarovoGridDetails.Size.Width;
        }
        private void toolStripMenuItemSetAvg_Click(object sender, EventArgs e)
        {
            // Recalculates only the focused DevAkt row.
            RecalculateInOutAmount(gridViewDevAkt.FocusedRowHandle);
        }

        private void toolStripMenuItemSetAvgAll_Click(object sender, EventArgs e)
        {
            // Recalculates every item, then refreshes both views so each shows the new amounts.
            foreach (AssemblyChartItem element in Data.CurrentAssemblyChartItems)
            {
                RecalculteInOutInAC(element);
            }
            gridViewDetails.RefreshData();
            gridViewDevAkt.RefreshData();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            // One grid control and one layout panel are moved between the two tab pages, and the
            // grid's main view is swapped. The department panel is visible only on the assembly
            // chart tab.
            if (xtraTabControl.SelectedTabPage == tabAssemblyCharts) {
                brarovoGridDetails.Parent = tabAssemblyCharts;
                brarovoGridDetails.MainView = gridViewDetails;
                tableLayoutAssemblyChartTab.Parent = tabAssemblyCharts;
                tableLayoutDepartment.Visible = true;
                gridViewDetails.Focus();
            }
            if (xtraTabControl.SelectedTabPage == tabDevAkt) {
                brarovoGridDetails.Parent = tabDevAkt;
                brarovoGridDetails.MainView = gridViewDevAkt;
                tableLayoutAssemblyChartTab.Parent = tabDevAkt;
                tableLayoutDepartment.Visible = false;
                gridViewDevAkt.Focus();
            }
            // defaultWidth is read again after the grid is reparented, because its width can
            // differ per tab.
            defaultWidth = brarovoGridDetails.Size.Width;
            SetAllergenGroupsData();

            // In multi-department mode, entering the version tab loads the current chart, and
            // leaving it while editing applies the version changes.
            if (MultiDepartments.Instance.IsMultiDepartmentMode)
            {
                if (xtraTabControl.SelectedTabPage == tabPageVersion)
                {
                    SetTabVersionData(GetCurrentAssemblyChart());
                }

                if (e.PrevPage == tabPageVersion && IsEditing())
                {
                    ApplyTabVersionChanges();
                }
            }
        }

        private void buttonACCalculationWay_Click(object sender, EventArgs e)
        {
            // Toggles the recalculation direction, then refreshes the button to show the new
            // direction.
            recalcHelper.SwitchRecalculationDirection();
            UpdateACCalculationWayButton();
        }

        private void buttonClearPicture_Click(object sender, EventArgs e)
        {
            // Clearing empties Picture and sets PictureGuid to Guid.Empty on the current record.
            picAssembly.Image = null;
            var assemblyInd = gridViewCharts.GetDataSourceRowIndex(currentAssemblyRowHandle);
            AssemblyCharts[assemblyInd].Picture = "";
            AssemblyCharts[assemblyInd].PictureGuid = Guid.Empty;
            Changed();
        }

        /// <summary>
        /// Обработка событий действий мышью на гриде продуктов сборочных карт
        /// </summary>
        private void gridViewDetails_MouseUp(object sender, MouseEventArgs e) {
            // A left click passes the focused chart record and the item list to fakeItemsHelper,
            // which shows or hides internal items.
            if (e.Button == MouseButtons.Left) {
                fakeItemsHelper.ShowHideIntenalItems(e, (AssemblyChartRecord)gridViewCharts.GetFocusedRow(), Data.CurrentAssemblyChartItems);
            }
        }

        private void gridViewDetails_MouseMove(object sender, MouseEventArgs e) {
            // The hand cursor appears only over the product cell of a complex item; everywhere
            // else in data cells the default cursor is shown.
            GridHitInfo hitInfo = gridViewDetails.CalcHitInfo(e.Location);
            if (hitInfo.InRowCell && 
                hitInfo.RowHandle >= 0 && 
                gridViewDetails.GetDataSourceRowIndex(hitInfo.RowHandle) >= 0
                )
                Cursor.Current = fakeItemsHelper.IsItemComplex(Data.CurrentAssemblyChartItems[gridViewDetails.GetDataSourceRowIndex(hitInfo.RowHandle)]) &&
                                    Equals(hitInfo.Column, gridColumnProduct) ? Cursors.Hand : Cursors.Default;
        }

        #endregion

        private void repositoryItemTextEdit_WeightValueChanging(object sender, ChangingEventArgs e) {
            // A null new value is refused, so a weight cell cannot be left empty.
            if (e.NewValue == null)
                e.Cancel = true;
        }

        private void gridViewDetails_ShowingEditor(object sender, CancelEventArgs e) {
            if (gridViewDetails.FocusedRowHandle >= 0) {
                brarovoGridDetails.MainView.Equals(gridViewDetails);
            }
        }

        private void toolStripMenuItemTechAC_Click(object sender, EventArgs e)
        {
            // Follows the same path as the assembly chart print, but shows the
            // TechACReportStimulSoft form.
            if (CanPrintAC())
            {
                AssemblyChartTemplateData data = GetAssemblyChartTemplateData();
                if (data != null)
                {
                    var form = new TechACReportStimulSoft(data.CreateACPrintFormTemplateProperties(), data.CteateACPrintTemplateItems());
                    PrintTemplateProvider.Instance.ShowReport(form);
                }
            }
        }

        private void textEditOutputComment_EditValueChanged(object sender, EventArgs e)
        {
            // This returns early when currentAssemblyRowHandle is not valid, like
            // textEditNum_EditValueChanged.
            if (currentAssemblyRowHandle < 0) {
                return;
            }
            // The output comment text is copied to the current record.
            AssemblyCharts[gridViewCharts.GetDataSourceRowIndex(currentAssemblyRowHandle)].OutputComment = textEditOutputComment.Text;
            Changed();
        }
    }
}
