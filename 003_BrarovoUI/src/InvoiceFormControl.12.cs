/*
 * Handles user actions in the incoming-invoice editor: grid edits, editor gating, context menus,
 * printing, supplier-product creation, the default store and the due date. Each cell edit goes
 * through advBandedGridView_CellValueChanged, which marks the document changed and keeps a blank
 * row at the bottom. It then refreshes the fields that depend on the product and container, and
 * recalculates totals and additional expenses. OnShowingEditor decides which cells of the focused
 * InvoiceRecord may be edited. The print handlers build report containers from recordList, the
 * supplier, the document stores and the invoice date. The supplier-product completions create new
 * OUTER products, add them to both completion data sources and write them into the focused row
 * through a deferred SetRowCellValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.MessageFilters;
using Brarovo.Common.Types;
using Brarovo.Common.UI.MessageDialogs;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Extensions;
using Brarovo.Framework.Data;
using Brarovo.Framework.Diagnostics;
using Brarovo.Framework.Plugin;
using Brarovo.Framework.Wpf;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Forms.TableFormControlBase;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Helpers.Validation;
using Brarovo.UI.Common.Reports;
using Brarovo.UI.Common.Src.Species;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.Documents;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.DocumentManager.Source.Conversion;
using Brarovo.UI.EmployeeForms;
using Brarovo.UI.Pos.Ui.Src.Common;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.CertificateOfQuality;
using Brarovo.UI.PrintTemplates.Documents.InvoiceBill;
using Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.UI.Properties;
using Brarovo.UI.Reports;
// using SupplierProductsMessageFilter = Brarovo.UI.Common.MessageFilters.SupplierProductsMessageFilter; -- names no type of the client, and nothing in this file uses it

namespace Brarovo.UI
{
    /// <summary>
    /// Форма документа прихода. 
    /// </summary>
    public partial class InvoiceFormControl : StoreDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType, IExtendableControl
    {
        /// <summary>
        /// Order matters here: the document is marked changed first, then a blank row is appended
        /// if needed, then product-derived fields and the amount factor are refreshed, and totals
        /// are recalculated last so they see the updated values.
        /// </summary>
        private void advBandedGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            OnChanged();

            // Reads the focused row rather than e.RowHandle. A null row ends processing, but only
            // after OnChanged has already fired.
            var record = (InvoiceRecord)gridViewAdvBanded.GetRow(gridViewAdvBanded.FocusedRowHandle);
            if (record == null)
                return;

            var column = e.Column;

            // Keeps a blank row available at the bottom. With RowCount 3, editing a filled record
            // at handle 2 (2 + 1 == 3) appends a fourth, empty row.
            if (e.RowHandle + 1 == gridViewAdvBanded.RowCount &&
                !record.IsEmptyRecord)
                AddEmptyRow();

            // при изменении штрихкода/кода/продукта/кода поставщика обновить информацию остальных полей
            if (column.In(columnProduct, columnCode, columnBarcode, columnSupplierProduct, columnNewSupCode))
                UpdateRecordByProduct(record, column.In(columnSupplierProduct, columnNewSupCode));
            // при изменении размера, кол-во и типа упаковки обновить кол-во для склада
            if (column.In(columnProductSize, columnPackageCount, columnContainerType))
                record.UpdateAmountFactor();
            // Container-dependent fields are updated after UpdateAmountFactor above has already
            // taken the new container into account.
            if (column == columnContainerType)
                UpdateRecordByContainer(record);
            // For incoming invoices the actual amount follows the delivered count, so every
            // package-count edit overwrites ActualAmount with InCount.
            if (column == columnPackageCount && Equals(EditorDocumentType, DocumentType.INCOMING_INVOICE))
                record.ActualAmount = record.InCount;

            // при изменении закупочной цены, кол-ва, кол-ва к списанию, кол-ва веса упаковки, кол-ва ед. измерения
            // в упаковке, единицы измерения, упаковки и типа упаковки пересчитываем итоги
            if (column.In(columnIncomingMoney, columnIncomingProduct, columnPriceWithVat, columnPriceWithoutVat, columnPackageCount,
                columnNDS, columnNDSSumm, columnSummWithoutNDS, columnContainerType, columnSupplierProduct, columnNewSupCode, columnPakageCoeff))
            {
                // Runs after UpdateRecordByProduct and UpdateAmountFactor, so the totals use the
                // refreshed prices and counts.
                RecalculateSum();

                // Автоматическое распределение доп. расходов для отдельных строк накладной
                if (!needToManualDistribute || HasAdditionalExpenses)
                {
                    // Expenses are redistributed automatically unless manual distribution is
                    // required and no additional expenses exist.
                    UpdateAdditionalExpenses();
                }
            }

            // A row that has a product but no store gets the last store from GetStores(). When
            // that sequence is empty, LastOrDefault returns null and the store stays unset.
            if (record.Product != null && record.Store == null)
                record.Store = System.Linq.Enumerable.LastOrDefault<Store>(GetStores());
        }

        /// <summary>
        /// Rebuilds the unit list of the IncomingProdM combo each time its editor opens: the
        /// product's main unit first, then the keys of its additional units. This keeps the list
        /// matched to the focused row's product.
        /// </summary>
        private void advBandedGridView_ShownEditor(object sender, EventArgs e)
        {
            if (gridViewAdvBanded.FocusedColumn == columnIncomingProdM)
            {
                var record = (InvoiceRecord)gridViewAdvBanded.GetRow(gridViewAdvBanded.FocusedRowHandle);
                if (record == null)
                    return;
                var editor = (ComboBoxEdit)gridViewAdvBanded.ActiveEditor;
                // Cleared first so that units from a previously edited row do not accumulate in
                // the shared editor.
                editor.Properties.Items.Clear();

                var product = record.Product;
                editor.Properties.Items.Add(product.MainUnit);
                foreach (var unit in product.AdditionalUnits.Keys)
                    editor.Properties.Items.Add(unit);
            }
        }

        private void advBandedGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Delegates to the virtual OnShowingEditor so derived editors can change the gating
            // rules.
            OnShowingEditor(e);
        }

        /// <summary>
        /// Cancels opening the editor for cells that cannot be edited yet. Checks run in order, and
        /// the first one that matches sets e.Cancel and returns.
        /// </summary>
        protected virtual void OnShowingEditor(System.ComponentModel.CancelEventArgs e)
        {
            var column = gridViewAdvBanded.FocusedColumn;
            var record = (InvoiceRecord)gridViewAdvBanded.GetRow(gridViewAdvBanded.FocusedRowHandle);

            if (record == null)
                return;

            // не даем вводить значения пока строчка не будет выбрана
            if ((column.FieldName == "PriceM" ||
                column.In(columnIncomingProdM, columnPriceWithVat, columnPriceWithoutVat,
                columnStore, columnIncomingMoney, columnIncomingProduct, columnNDS,
                columnNDSSumm, columnContainerType, columnPackageCount, columnPakageCoeff, columnActualAmount)) &&
                ((record.Product == null && invoiceEditMode == InvoiceEditMode.EditAdditionalInformation) || record.IsEmptyRecord))
            {
                // Price, quantity, store, VAT, container and amount cells stay locked on the blank
                // placeholder row. They also stay locked on rows without a product while in
                // EditAdditionalInformation mode.
                e.Cancel = true;
                return;
            }

            // An empty Guid on the container means no container type has been chosen.
            if (column == columnIncomingProduct && record.Container.Id == Guid.Empty)
            {
                // не даем вводить сумму и кол-вопоставок для невыбранного типа упаковки
                e.Cancel = true;
                return;
            }
            if (column == columnIncomingMoney && record.InCount == 0)
            {
                // Не даем вводить сумму, если кол-во равно 0
                e.Cancel = true;
                return;
            }
            // When the default store is checked, each row's store comes from
            // completionDefaultStore through SetDefaultStore, so per-row editing is blocked.
            if(column == columnStore && checkDefaultStore.Checked)
            {
                e.Cancel = true;
                return;
            }

            // колонки номенклатуры поставщика доступны только если выбран поставщик
            if (column.In(columnNewSupCode, columnSupplierProduct) &&
                completionSupplier.EditValue == null)
            {
                e.Cancel = true;
                return;
            }

            // Any missing piece cancels the edit: no product, a product with UseRangeForInvoices
            // off, or a null or empty container.
            if (column == columnPakageCoeff)
            {
                // Редактирование коэффициента фасовки вручную разрешено, только если фасовка должна быть строго из фиксированного набора значений.
                if (record.Product == null || !record.Product.UseRangeForInvoices || record.Container == null || record.Container.IsEmptyContainer)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Visibility is recomputed every time the menu opens, so a change to
        /// Config.UseSupplierProducts takes effect on the next open.
        /// </summary>
        private void OnClickActions(object sender, EventArgs e)
        {
            // Кнопка печати по инструкции "по названиям поставщка" доступна, только если эта опция включена.
            barButtonItemPrintBySupplierProducts.Visibility = Config.UseSupplierProducts ? BarItemVisibility.Always : BarItemVisibility.Never;

            popupMenuActions.PopupUnder(buttonActions.Parent, buttonActions);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            // Moving rows needs at least two records. With fewer, nothing happens and the document
            // is not marked changed.
            if (recordList.Count < 2)
                return;

            rowsOperator.DownRows();
            OnChanged();
        }

		private void buttonUp_Click(object sender, EventArgs e)
		{
		    // Same guard as buttonDown_Click: with fewer than two records the click neither moves
		    // rows nor marks the document changed.
		    if (recordList.Count < 2)
		        return;

			rowsOperator.UpRows();
			OnChanged();
		}

		/// <summary>
		/// Runs only when the supplier field holds a User. Cancelling the properties dialog aborts
		/// the print before any items are built.
		/// </summary>
		private void barButtonItemCertificates_ItemClick(object sender, ItemClickEventArgs e)
		{
            if (!(completionSupplier.EditValue is User))
                return;
		    
            // Sets the shared CompanySetup store to the first document store, or to null when the
            // document has none, before the header text is taken from CompanySetup.
            CompanySetup.INSTANCE.Store = DocumentStores.Any() ? DocumentStores.First() : null;
            var supplier = (User)completionSupplier.EditValue;
            var properties = new CertificateOfQualityTemplateProperties(
                supplier.Company, supplier.LegalAddress, supplier.ActualAddress,
                CompanySetup.INSTANCE.LegalName + " " + CompanySetup.INSTANCE.LegalAddress);

            if (!CertificateOfQualityPropertiesForm.ShowDialogAndSave(properties))
                return;

            // Rows without a product are skipped. Conditions, document and certificate number are
            // looked up per product for the invoice date, and both numeric slots given 0 are
            // passed as zero.
            var items = recordList.Where(record => record != null && record.Product != null).Select(record => new CertificateOfQualityTemplateItem(
                record.Product.NameLocal,
                0,
                record.Product.MainUnit.NameLocal,
                record.InCount,
                0,
                CertificateOfQualityReportHelper.GetConditions(record.Product, dateEditIncomingDateTime.DateTime),
                CertificateOfQualityReportHelper.GetDocument(record.Product, dateEditIncomingDateTime.DateTime),
                CertificateOfQualityReportHelper.GetCertificateNumber(record.Product, dateEditIncomingDateTime.DateTime)))
                .ToList();

            var templateContainer = new CertificateOfQualityTemplateContainer(properties, items);
            PrintTemplateProvider.Instance.ShowReport(templateContainer, false);
        }

        private void itemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedRows();
        }

        private void advBandedGridView_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Row up/down is enabled only when editing is allowed, every product type is shown, no
            // selected row is blank and the view is unsorted apart from ascending Num. In
            // addition, up requires that the first row is not selected, and down that the last row
            // is not.
            var selectedRows = new List<int>(((GridView) gridViewAdvBanded).GetSelectedRows());
            var anySelectedRowIsEmpty = selectedRows.Any(index => ReferenceEquals(recordList[index], null) || recordList[index].IsEmptyRecord);
            // True when every column is unsorted, or when the only sorted column is Num in
            // ascending order, which matches the stored order.
            var sortByColumnsDisabled = gridViewAdvBanded.Columns.OfType<GridColumn>()
                                                        .All(column =>
                                                             column.SortOrder ==
                                                             ColumnSortOrder.None ||
                                                             column == columnNum && column.SortOrder == ColumnSortOrder.Ascending);
            // While a product-type filter is active, the visible rows do not map onto recordList
            // order, so moving rows is disabled.
            var areAllProductTypesSelected = filteredTypes.SequenceEqual(DefaultProductTypes);
            itemRowUp.Enabled = CanEdit && areAllProductTypesSelected && sortByColumnsDisabled && !selectedRows.Contains(0) && !anySelectedRowIsEmpty && AreModifyingContextMenuItemsEnabled();
            itemRowDown.Enabled = CanEdit && areAllProductTypesSelected && sortByColumnsDisabled && !selectedRows.Contains(gridViewAdvBanded.RowCount - 1) && !anySelectedRowIsEmpty && AreModifyingContextMenuItemsEnabled();
        }

        private void advBandedGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Delete is offered only when more than one record exists, so the last remaining
            // record cannot be removed from the menu.
            itemRowDelete.Enabled = CanEdit && recordList.Count > 1 && AreModifyingContextMenuItemsEnabled();
        }

        /// <summary>
        /// Устанавливаем выбранный склад для всех строк текущей накладной
        /// </summary>
        private void SetDefaultStore()
        {
            // With no store chosen, nothing changes.
            var store = (Store) completionDefaultStore.EditValue;
            if (store == null)
                return;

            // Overwrites the store of every record, including the blank one. RefreshData then
            // makes the grid show the new values.
            foreach (var record in recordList)
                record.Store = store;

            gridViewAdvBanded.RefreshData();
        }

        /// <summary>
        /// Checking enables the store picker, hides the per-row store band and applies the chosen
        /// store to all rows. Unchecking leaves the row stores as they are.
        /// </summary>
        private void checkDefaultStore_CheckedChanged(object sender, EventArgs e)
        {
            completionDefaultStore.Enabled = checkDefaultStore.Checked;
            gridBandToStore.Visible = !checkDefaultStore.Checked;
            if (checkDefaultStore.Checked)
                SetDefaultStore();
            OnChanged();
        }

        /// <summary>
        /// Marks the document changed but restores isValidationCompleted afterwards, even if
        /// OnChanged throws. Whatever OnChanged does to that flag is undone for number edits.
        /// </summary>
        private void textDocNum_EditValueChanged(object sender, EventArgs e)
        {
            documentNumber = textEditDocNum.Text;
            var wasValidationCompleted = isValidationCompleted;
            try
            {
                OnChanged();
            }
            finally
            {
                isValidationCompleted = wasValidationCompleted;
            }
        }

        private void barButtonItemPrintBySupplierProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintIncomingInvoice(true);
        }

        private void barButtonItemPrintFormTorg12_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints TORG-12 only if CheckReportDataExist passes. The default-store flag is passed
            // along to that check.
            if (CheckReportDataExist(
                Resources.InvoiceFormControlTorg12Name,
                checkDefaultStore.Checked))
                OnPrintFormTorg12();
        }

        private void barButtonItemPrintFormUtd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The UTD print uses the same data check, with the TORG-12 resource string as its
            // caption.
            if (CheckReportDataExist(
                Resources.InvoiceFormControlTorg12Name,
                checkDefaultStore.Checked))
                OnPrintFormUtd();
        }

        private void barButtonItemPrintFormM4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no supplier, an empty User stands in, so the company argument comes from that
            // blank user.
            PrintFormM4(dateEditIncomingDateTime.DateTime.Date, textEditDocNum.Text, (Supplier ?? new User()).Company, GetStores());
        }

        private void ItemPrintClick(object sender, ItemClickEventArgs e)
        {
            OnPrintForm();
        }

        private void barButtonItemPrintSimpleOutgoingInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The generic container type alone selects the template; PrintOutgoingInvoice receives
            // no other argument.
            PrintOutgoingInvoice<OutgoingInvoiceSimpleTemplateContainer>();
        }

        private void barButtonItemPrintOrderPackagingAct_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintOutgoingInvoice<OrderPackagingActTemplateContainer>();
        }

        private void barButtonItemInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The data check uses the clicked item's caption as the report name.
            if (!CheckReportDataExist(e.Item.Caption, checkDefaultStore.Checked))
                return;

            var items = recordList.Where(rec => rec.Product != null).Select(rec => InvoiceReportHelper.ToInvoiceBillTemplateItem(rec)).ToList();
            // The header is built from the first document store only. A missing supplier is
            // replaced by an empty User, and the item count is passed separately.
            var properties = InvoiceReportHelper.GetInvoiceBillTemplateProperties(textEditDocNum.Text, dateEditIncomingDateTime.EditValue as DateTime?,
                PrintTemplateHeaderSettingsHelper.Create(new[] { DocumentStores.FirstOrDefault() }),
                completionSupplier.EditValue as User ?? new User(), items.Count);
            // !IsSavedDocument is passed for documents that have not been saved yet.
            var templateContainer = new InvoiceBillTemplateContainer(properties, items, !IsSavedDocument);
            PrintTemplateProvider.Instance.ShowReport(templateContainer, false);
        }

        private void barButtonItemClearInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Collects the handles of blank records, dropping negative handles. Every other handle
            // from 0 to RowCount - 2 is then deleted. Example: RowCount 5 with a blank record at
            // handle 4 gives Range(0, 4) = 0..3, so rows 0 to 3 are removed and the bottom row
            // stays.
            var deletedRows = recordList.Where(record => record.IsEmptyRecord).Select(item => gridViewAdvBanded.GetRowHandle(recordList.IndexOf(item))).Where(ind => ind >= 0).ToList();
            var rows = Enumerable.Range(0, gridViewAdvBanded.RowCount - 1).Except(deletedRows).ToList();
            DeleteRows(rows);
        }

        private void checkEditPassToEmp_CheckedChanged(object sender, EventArgs e)
        {
            // The employee picker is enabled only while passing to an employee is checked.
            completionEmploee.Enabled = checkEditPassToEmp.Checked;
            OnChanged();
        }

        private MeasureUnit GetRecordMeasureUnit()
        {
            // Uses the focused product's main unit, or MeasureUnit.GetMainMeasureUnit() when no
            // row or no product is focused.
            return FocusedRow != null && FocusedRow.Product != null ? FocusedRow.Product.MainUnit : MeasureUnit.GetMainMeasureUnit();
        }

        private void gridViewAdvBanded_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == columnNum)
            {
                var modelRowIndex = gridViewAdvBanded.GetRowHandle(e.ListSourceRowIndex);
                // Without a product-type filter, the stored Num is shown. While filtering, the row
                // handle + 1 is shown instead, so visible rows are numbered 1, 2, 3… (handle 2
                // shows 3).
                e.Value = filteredTypes.SequenceEqual(AvailableProductTypes) && recordList.CheckIndex(e.ListSourceRowIndex) ? recordList[e.ListSourceRowIndex].Num : modelRowIndex + 1;
            }
        }

        /// <summary>
        /// Создание новой позиции в справочнике номенклатуры поставщиков. Обрабатывается клик по кнопке создания нового элемента в колонке "Номенклатура поставщика"
        /// </summary>
        private void brarovoCompletionSupplierProduct_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            // Requires a supplier, no price list on that supplier and non-empty typed text.
            if (!CanAddSupplierProduct(e))
                return;

            var completion = ((GridView) gridViewAdvBanded).ActiveEditor as BrarovoCompletion;
            var num = "";

            if (FocusedRow != null && FocusedRow.SupplierProduct != null)
                num = FocusedRow.SupplierProduct.Num;

            // The typed text becomes the name; the number is copied from the row's current
            // supplier product, or is empty when the row has none.
            Product testProduct = CreateNewSupplierProduct(e.DisplayValue.ToString(), num, GetRecordMeasureUnit());
            UpdateCompletionDataSourceByNewProduct(brarovoCompletionSupplierProduct, testProduct);
            UpdateCompletionDataSourceByNewProduct(brarovoCompletionSupplierProductCode, testProduct);
            UpdateCompletionAndData(testProduct, completion);
            // Marks the event handled and queues the cell update for the focused row.
            PerformManuallyUpdate(brarovoCompletionSupplierProduct, columnSupplierProduct, e, testProduct);
        }

        /// <summary>
        /// Adds the product to both completion sources, replacing the row's previous supplier
        /// product. When an editor and row exist, it assigns the product, marks it confirmed, and
        /// then refreshes the grid and both column completions.
        /// </summary>
        private void UpdateCompletionAndData(Product testProduct, BrarovoCompletion completion)
        {
            UpdateCompletionDataSourceByNewProduct(brarovoCompletionSupplierProduct, testProduct);
            UpdateCompletionDataSourceByNewProduct(brarovoCompletionSupplierProductCode, testProduct);

            if (completion != null && FocusedRow != null)
            {
                completion.EditValue = testProduct;
                FocusedRow.SupplierProduct = testProduct;
                confirmedProducts.Add(testProduct);
            }
            gridInvoice.RefreshDataSource();
            ((RepositoryItemBrarovoCompletion) columnSupplierProduct.ColumnEdit).RefreshCompletion();
            ((RepositoryItemBrarovoCompletion) columnNewSupCode.ColumnEdit).RefreshCompletion();
        }

        /// <summary>
        /// UsePriceList is read through GetValueOrFakeDefault, and an empty display text never
        /// creates a product.
        /// </summary>
        private bool CanAddSupplierProduct(ProcessNewValueEventArgs e)
        {
            return Supplier != null && !Supplier.UsePriceList.GetValueOrFakeDefault() && e.DisplayValue.ToString() != "";
        }

        /// <summary>
        /// Builds an in-memory OUTER product with a fresh Guid and a unit weight of 1. Nothing is
        /// saved here.
        /// </summary>
        private static Product CreateNewSupplierProduct(string name, string num, MeasureUnit measureUnit)
        {
            //при создании нового элемента вернуть созданный элемент
            var product = new Product
            {
                Id = Guid.NewGuid(),
                Num = num,
                MainUnit = measureUnit,
                Type = ProductType.OUTER,
                Name = new LocalizableValue(name),
                UnitWeight = 1
            };

            return product;
        }

        private void brarovoCompletionSupplierProductCode_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            if (!CanAddSupplierProduct(e))
                return;

            var completion = ((GridView) gridViewAdvBanded).ActiveEditor as BrarovoCompletion;
            var name = "";

            if (FocusedRow != null && FocusedRow.SupplierProduct != null)
                name = FocusedRow.SupplierProduct.NameLocal;

            // Mirrors the name column: the typed text becomes the product number, and the name is
            // taken from the row's current supplier product.
            Product testProduct = CreateNewSupplierProduct(name, e.DisplayValue.ToString(), GetRecordMeasureUnit());
            UpdateCompletionAndData(testProduct, completion);
            PerformManuallyUpdate(brarovoCompletionSupplierProductCode, columnNewSupCode, e, testProduct);
        }

        private void brarovoCompletionSupplierProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled. It confirms the chosen product, adding it once, and moves
            // focus past the supplier-product column.
            if (e.KeyCode != Keys.Enter)
                return;

            var editor = (BrarovoCompletion) ((GridView) gridViewAdvBanded).ActiveEditor;
            var product = (Product) editor.EditValue;

            if (product != null && !confirmedProducts.Contains(product))
                confirmedProducts.Add(product);
            
            if(product != null)
                GoNextFocus(columnSupplierProduct);
        }

        private void PerformManuallyUpdate(RepositoryItemBrarovoCompletion completion, GridColumn column, ProcessNewValueEventArgs e, object value)
        {
            // Handled stops the completion's own new-value processing.
            e.Handled = true;
            // The row handle is captured now, so the deferred update targets the row that was
            // focused when the value was entered.
            var rowHandle = ((GridView) gridViewAdvBanded).FocusedRowHandle;
            // BeginInvoke defers SetRowCellValue until the current editor event has finished.
            BeginInvoke((MethodInvoker) (() => ((GridView) gridViewAdvBanded).SetRowCellValue(rowHandle, column, value)));
        }

        /// <summary>
        /// Besides adding the new product, it removes the focused row's current supplier product
        /// from the list, so the replaced entry disappears.
        /// </summary>
        private void UpdateCompletionDataSourceByNewProduct(RepositoryItemBrarovoCompletion completion, Product newProduct)
        {
            if (completion != null)
            {
                completion.AddDataToDataSource(newProduct);
                if (FocusedRow != null && FocusedRow.SupplierProduct != null)
                    completion.RemoveDataFromDataSource(FocusedRow.SupplierProduct);
            }
        }

        private void brarovoCompletionBarcode_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the editor value into the row at once, so CellValueChanged runs
            // without the user leaving the cell.
            gridViewAdvBanded.PostEditor();
        }

        private void brarovoCompletionSupplierProduct_EditValueChanged(object sender, EventArgs e)
        {
            gridViewAdvBanded.PostEditor();
        }


        private void brarovoCompletionSupplierProductCode_EditValueChanged(object sender, EventArgs e)
        {
            gridViewAdvBanded.PostEditor();
        }

        private void InvoiceFormControl_Disposed(object sender, EventArgs e)
        {
            // Event subscriptions are released when the control is disposed.
            UnsubscribeFromControlEvents();
        }

        /// <summary>
        /// Обработка нажатий клавиатуры перед лидером формы. Проверяет нажатие клавиш Ctrl + Alt + P и Ctrl + Alt + S и обрабатывает их.
        /// </summary>
        /// <param name="m">Объект сообщения от клавиатуры.</param>
        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m)
        {
            // Ctrl+Alt+P triggers the supplier field's new-entity button and Ctrl+Alt+S opens its
            // popup. The message is always passed on to the base handler as well.
            var key = KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);
            if (key != null)
            {
                switch (key.KeyCode)
                {
                    case Keys.P:
                        if (key.Modifiers == (Keys.Control | Keys.Alt))
                            completionSupplier.RaiseClickNewEntityButton();
                        break;
                    case Keys.S:
                        if (key.Modifiers == (Keys.Control | Keys.Alt))
                            completionSupplier.ShowPopup();
                        break;
                }
            }
            return base.ProcessKeyPreview(ref m);
        }

        protected void DateEditIncomingDateTime_EditValueChanged(object sender, EventArgs e)
        {
            // Caches the current DocumentDate in documentDate before raising
            // OnIncomingDateChanged.
            documentDate = DocumentDate;
            OnIncomingDateChanged(sender, e);
        }

        private bool ShouldUpdateDueDate()
        {
            // Due dates apply only to incoming and outgoing invoices.
            return EditorDocumentType.In(DocumentType.INCOMING_INVOICE, DocumentType.OUTGOING_INVOICE);
        }

        /// <summary>
        /// The flag is set while this method writes the due-date editor, so a nested call made
        /// during that write returns at once.
        /// </summary>
        private void UpdateDueDate()
        {
            if (dueDateDataUpdatingNotByUser)
            {
                return;
            }
            dueDateDataUpdatingNotByUser = true;
            // A manually set due date is replaced only when the supplier has a payment delay and
            // the user agrees. Otherwise the flag is cleared and the manual date stays.
            if (manualDueDate)
            {
                if (Supplier != null && Supplier.PaymentDelay.HasValue && GuiUtil.ShowYesNoMessageBox(this, Resources.UnpaidInvoicesRecalculateDueDateAutomatically) == DialogResult.Yes)
                {
                    manualDueDate = false;
                }
                else
                {
                    dueDateDataUpdatingNotByUser = false;
                    return;
                }
            }
            // With no supplier, the due date is cleared to null. Otherwise it is the supplier's
            // payment date for the incoming date.
            dateEditDueDate.EditValue = Supplier?.GetPaymentDate(dateEditIncomingDateTime.DateTime);
            dueDateDataUpdatingNotByUser = false;
            OnChanged();
        }
    }
}
