/*
 * Handles the events of the service document editor's banded grid and its toolbar. The code covers
 * sorting that keeps the blank trailing record in place, validation tooltips and cell colouring,
 * rules for which cells may open an editor, row moves and deletes, syncing the due date with the
 * incoming date, printing and export. The handlers share form state: recordList, filteredTypes,
 * the validators and rowValidators collections, productWasModified, and the two due-date flags.
 * Some handlers depend on each other: a product button click sets productWasModified, and focus
 * leaving the product column later uses that flag to re-resolve the container and recompute sums.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GuiCommon;
using GuiCommon.CommonDialogs;
using GuiCommon.Events;
using Brarovo.Common.Constants;
using Brarovo.Common.Properties;
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.Settings;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Constants;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.BrarovoForms;
using Brarovo.UI.Common.BrarovoForms.BrarovoNomenclature;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
// absent namespace (its types are elsewhere): using Brarovo.UI.Events;
using Brarovo.UI.Validation.GridValidation;
using Brarovo.UI.Validation;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Properties;
using Brarovo.Framework;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Services
{
    public partial class ServiceFormControl : BaseDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType
    {
        #region Sorting

        /// <summary>
        /// Compares two values for a custom-sorted column. Blank placeholder records are kept apart
        /// from real ones, and other values are compared natively or by their display text.
        /// </summary>
        void advBandedGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            var row1 = e.Value1 as InvoiceRecord;
            var row2 = e.Value2 as InvoiceRecord;

            // Values that are not InvoiceRecord instances are passed to the shared grid comparer
            // and the event ends here.
            if (row1 == null || row2 == null)
            {
                e.Result = BrarovoGrid.CompareValues(e.Value1, e.Value2);
                e.Handled = true;
                return;
            }

            // The sign follows the sort direction. Since the grid reverses results for descending
            // order, the blank record stays in the same place whichever way the column is sorted.
            if (row1.IsEmptyRecord)
            {
                e.Result = e.SortOrder == ColumnSortOrder.Ascending ? 1 : -1;
            }
            else if (row2.IsEmptyRecord)
            {
                e.Result = e.SortOrder == ColumnSortOrder.Ascending ? -1 : 1;
            }
            else if (e.Value1 is IComparable && e.Value2 is IComparable)
                e.Result = (e.Value1 as IComparable).CompareTo(e.Value2);
            else
            {
                // Values that don't implement IComparable fall back to an ordinal-culture string
                // comparison of the text the grid would show for them.
                string str1 = gridViewServiceAdvBanded.GetDisplayTextByColumnValue(e.Column, e.Value1);
                string str2 = gridViewServiceAdvBanded.GetDisplayTextByColumnValue(e.Column, e.Value2);
                e.Result = str1.CompareTo(str2);
            }
            e.Handled = true;
        }

        /// <summary>
        /// A click on a band header sorts by that band's first column only. Clicks anywhere else
        /// are ignored.
        /// </summary>
        private void invoiceGrid_MouseDown(object sender, MouseEventArgs e)
        {
            BandedGridHitInfo hitInfo = gridViewServiceAdvBanded.CalcHitInfo(((Control)sender).PointToClient(Control.MousePosition));
            if (hitInfo.HitTest != BandedGridHitTest.Band)
                return;

            var columns = hitInfo.Band.Columns;
            if (columns.Count == 0)
                return;

            // The sort cycles Ascending to Descending, and any other state (None included) goes to
            // Ascending. So repeated clicks alternate between the two directions.
            ColumnSortOrder newSortOrder;
            switch (columns[0].SortOrder)
            {
                case ColumnSortOrder.Ascending:
                    newSortOrder = ColumnSortOrder.Descending;
                    break;
                case ColumnSortOrder.Descending:
                    newSortOrder = ColumnSortOrder.Ascending;
                    break;
                case ColumnSortOrder.None:
                    newSortOrder = ColumnSortOrder.Ascending;
                    break;
                default:
                    newSortOrder = ColumnSortOrder.Ascending;
                    break;
            }

            // BeginSort/EndSort batch the change into one re-sort. ResetGridSorting clears every
            // other column's sort first, so only the band's first column decides the order.
            gridViewServiceAdvBanded.BeginSort();
            ResetGridSorting();
            columns[0].SortOrder = newSortOrder;
            gridViewServiceAdvBanded.EndSort();
        }

        #endregion

        #region Event Handlers

        private void rcProduct_EditValueChanged(object sender, EventArgs e)
        {
            OnProductChanged();
        }

        private void completionCode_EditValueChanged(object sender, EventArgs e)
        {
            gridViewServiceAdvBanded.PostEditor();
        }

        /// <summary>
        /// On each wheel turn the in-place editor is closed, unless the focused column is one of
        /// the four listed fields, whose editors stay open.
        /// </summary>
        private void invoiceGrid_MouseWheel(object sender, MouseEventArgs e)
        {
            if (gridViewServiceAdvBanded.FocusedColumn == null)
                return;

            string fieldName = gridViewServiceAdvBanded.FocusedColumn.FieldName;
            if (fieldName == "Product" || fieldName == "SupName" || fieldName == "InCountM" || fieldName == "PriceM")
                return;

            gridViewServiceAdvBanded.HideEditor();
        }

        /// <summary>
        /// Only buttons that carry a tooltip count. A Close or Up button marks the product as
        /// changed, and this flag is acted on when focus leaves the product column.
        /// </summary>
        private void completionProduct_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.ToolTip.Length <= 0)
                return;

            if (e.Button.Kind == ButtonPredefines.Close || e.Button.Kind == ButtonPredefines.Up)
                productWasModified = true;
        }

        /// <summary>
        /// Acts only when focus leaves the product column after a product button was used. The flag
        /// is cleared before the record checks, so a blank or missing record still consumes it.
        /// </summary>
        private void gridViewServiceAdvBanded_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.PrevFocusedColumn != columnProduct)
                return;

            if (!productWasModified)
                return;

            productWasModified = false;
            InvoiceRecord currentRec = FocusedRow;
            if (currentRec == null || currentRec.IsEmptyRecord)
                return;

            // The container is looked up again by its Id within the newly chosen product, so the
            // record refers to that product's own container object before sums are recomputed.
            if (currentRec.Product != null)
                currentRec.Container = currentRec.Product.GetContainerById(currentRec.Container.Id);

            RecalculateSum();
        }

        private void sbDeleteRecord_Click(object sender, EventArgs e)
        {
            DeleteSelectedRows();
        }

        /// <summary>
        /// Deletion is refused when the focused row is the last one, which is the blank entry row,
        /// or when the grid has a single row.
        /// </summary>
        private void DeleteSelectedRows()
        {
            if (gridViewServiceAdvBanded.FocusedRowHandle == gridViewServiceAdvBanded.RowCount - 1 ||
                gridViewServiceAdvBanded.RowCount == 1)
            {
                return;
            }
            // The focused row is merged with the selection without duplicates. For example,
            // selected {2, 4} with focus on 4 gives {2, 4}, and focus on 6 gives {2, 4, 6}.
            List<int> list = new List<int>(gridViewServiceAdvBanded.GetSelectedRows().Union(new[] { gridViewServiceAdvBanded.FocusedRowHandle }));
            DeleteRows(list);
        }

        /// <summary>
        /// Enter moves focus to the next field. In the product column it does so only on a row that
        /// is not the last one, and only when no editor is open or the open editor holds a value,
        /// so Enter on an empty product stays put.
        /// </summary>
        private void advBandedGridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridColumn focusedColumn = gridViewServiceAdvBanded.FocusedColumn;
            if (e.KeyCode != Keys.Return || focusedColumn == null)
                return;

            if (focusedColumn.Equals(columnProduct))
            {
                if (gridViewServiceAdvBanded.FocusedRowHandle != gridViewServiceAdvBanded.RowCount - 1 &&
                    (gridViewServiceAdvBanded.ActiveEditor == null || gridViewServiceAdvBanded.ActiveEditor.EditValue != null))
                {
                    GoNextFocus(focusedColumn.FieldName);
                }
            }
            else
                GoNextFocus(focusedColumn.FieldName);
        }

        /// <summary>
        /// Rows whose product type is in filteredTypes stay visible, and so do rows with no
        /// product, such as the blank record. All others are hidden and marked handled.
        /// </summary>
        private void gridViewServiceAdvBanded_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            var item = recordList[e.ListSourceRow];
            if (e.ListSourceRow < 0 ||
                e.ListSourceRow >= recordList.Count ||
                item.Product == null ||
                filteredTypes.Contains(item.Product.Type))
            {
                return;
            }
            e.Visible = false;
            e.Handled = true;
        }

        /// <summary>
        /// Builds an error tooltip for the cell under the mouse. It joins the failure texts of the
        /// row validators that cover that column with those of the column's own validators, one per
        /// line.
        /// </summary>
        private void gridViewServiceAdvBanded_MouseMove(object sender, MouseEventArgs e)
        {
            BandedGridHitInfo hitInfo = gridViewServiceAdvBanded.CalcHitInfo(e.Location);
            if (hitInfo.InRowCell && hitInfo.RowHandle > -1)
            {
                string str = "";
                var invoiceRecord = gridViewServiceAdvBanded.GetRow(hitInfo.RowHandle) as InvoiceRecord;

                if (invoiceRecord == null || invoiceRecord.IsEmptyRecord)
                    return;

                foreach (IGridRowValidator validator in rowValidators.GetAllValidators())
                {
                    if (validator.ValidatedColumns == null ||
                        !validator.ValidatedColumns.Contains(hitInfo.Column))
                    {
                        continue;
                    }

                    var result = validator.Validate(invoiceRecord);
                    if (result.ValidationResultType == ValidationResultType.Success)
                        continue;

                    str += result.ToolTipText + Environment.NewLine;
                }

                if (validators.ContainsKey(hitInfo.Column))
                {
                    // The column-level failures are appended to the row-level text already
                    // collected, not put in its place, because Aggregate starts from str.
                    str = validators[hitInfo.Column].
                            GetAllValidators().
                            Select(validator => new { validator, value = gridViewServiceAdvBanded.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column) }).
                            Select(validatorValuePair => validatorValuePair.validator.Validate(validatorValuePair.value, hitInfo.RowHandle, hitInfo.Column)).
                            Where(result => result.ValidationResultType != ValidationResultType.Success).
                            Aggregate(str, (current, result) => current + (result.ToolTipText + Environment.NewLine));
                }

                if (!string.IsNullOrEmpty(str))
                {
                    // The hint is shown at the mouse position converted to screen coordinates. If
                    // no validator failed, the code falls through to hide any hint.
                    invoiceToolTip.ShowHint(string.Format(Brarovo.UI.Properties.Resources.InvoiceFormControl_Errors, Environment.NewLine, str), gridService.PointToScreen(e.Location));
                    return;
                }
            }
            invoiceToolTip.HideHint();
        }

        /// <summary>
        /// Custom drawing fills the required-product prompt, applies strike-out, and colours
        /// invalid cells pink.
        /// </summary>
        void advBandedGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var invoiceRecord = gridViewServiceAdvBanded.GetRow(e.RowHandle) as InvoiceRecord;
            if (invoiceRecord == null)
                return;

            // A missing product shows the prompt text, except in the cell being edited and on the
            // last row, which is the blank entry row.
            if (e.Column.FieldName == "Product" && invoiceRecord.Product == null)
            {
                if (e.RowHandle != gridViewServiceAdvBanded.FocusedRowHandle ||
                    e.Column != gridViewServiceAdvBanded.FocusedColumn)
                {
                    if (e.RowHandle != gridViewServiceAdvBanded.RowCount - 1)
                        e.DisplayText = Brarovo.Common.Properties.Resources.RequiredEnterProductMessage;
                }
            }

            if (invoiceRecord.IsEmptyRecord)
                return;

            // Strike-out applies when the product, or the container in the container-type column,
            // needs it.
            e.StrikeOutIf(e.NeedStrikeOut(invoiceRecord.Product) ||
                          e.NeedStrikeOut(invoiceRecord.Container, columnContainerType));

            ValidationResultType resultType = ValidationResultType.Success;
            // The first row validator that covers this column and fails turns the cell pink and
            // stops the loop.
            foreach (IGridRowValidator rowValidator in rowValidators.GetAllValidators().Where(validator => validator.ValidatedColumns != null && validator.ValidatedColumns.Contains(e.Column)))
            {
                resultType = rowValidator.Validate(invoiceRecord).ValidationResultType;
                if (resultType != ValidationResultType.Success)
                {
                    e.Appearance.BackColor = Color.Pink;
                    break;
                }
            }

            // The column's own validators run only when every applicable row validator passed, so
            // the cell is checked and coloured once at most.
            if (!validators.ContainsKey(e.Column) || resultType != ValidationResultType.Success)
                return;

            if (validators[e.Column].GetAllValidators().Select(validator => validator.Validate(e.CellValue, e.RowHandle, e.Column)).Any(validationResult => validationResult.ValidationResultType != ValidationResultType.Success))
                e.Appearance.BackColor = Color.Pink;
        }

        /// <summary>
        /// Sets per-cell styles. Text is hidden by giving it the background colour, and the rules
        /// work on the data-source index of each row.
        /// </summary>
        private void advBandedGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!gridViewServiceAdvBanded.IsDataRow(e.RowHandle))
                return;

            int index = gridViewServiceAdvBanded.GetDataSourceRowIndex(e.RowHandle);
            if (index < 0 || index >= recordList.Count)
                return;

            // The row number is hidden on the last row, the blank entry row. Note this compares
            // the row handle with the last list index.
            if (e.Column.Equals(columnNum) && recordList.Count - 1 == e.RowHandle)
            {
                e.Appearance.ForeColor = e.Appearance.BackColor;
            }

            InvoiceRecord rec = recordList[index];
            // Money, quantity, tax and container cells of a row that has neither a product nor a
            // supplier product are blanked out. The method then returns, so no later rule applies
            // to them.
            if (e.Column.In(columnPriceWithVat,
                            columnPriceWithoutVat,
                            columnSummWithoutNDS,
                            columnIncomingMoney,
                            columnNDSSumm,
                            columnIncomingProdM,
                            columnNDS,
                            columnContainerType,
                            columnIncomingProduct) && rec.Product == null && rec.SupplierProduct == null)
            {
                e.Appearance.ForeColor = e.Appearance.BackColor;
                return;
            }

            // A missing product is drawn in the alert colour and font, except in the focused cell
            // where the user is typing.
            if (e.Column.Equals(columnProduct) && rec.Product == null)
            {
                if (e.Column == gridViewServiceAdvBanded.FocusedColumn &&
                    e.RowHandle == gridViewServiceAdvBanded.FocusedRowHandle)
                {
                    return;
                }
                e.Appearance.ForeColor = colorText;
                e.Appearance.Font = fontAllert;
            }

            // A zero price with or without VAT is shown in red to flag it.
            if ((e.Column.Equals(columnPriceWithVat) && rec.Price == 0) ||
                (e.Column.Equals(columnPriceWithoutVat) && rec.PriceWithoutVat == 0))
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Every edit marks the document changed. The handler reads the focused row rather than
        /// e.RowHandle.
        /// </summary>
        private void advBandedGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            OnChanged();

            var rec = (InvoiceRecord)gridViewServiceAdvBanded.GetRow(gridViewServiceAdvBanded.FocusedRowHandle);
            if (rec == null)
                return;

            GridColumn column = e.Column;
            string fieldName = column.FieldName;

            // When the last row gets real content it stops being the entry row, so a new blank row
            // is appended. This keeps one blank row at the bottom.
            if (e.RowHandle + 1 == gridViewServiceAdvBanded.RowCount && !rec.IsEmptyRecord)
            {
                AddEmptyRow();
            }

            // A package amount change copies InCount into ActualAmount. This happens before the
            // sum recalculation below, so the totals see the new value.
            if (fieldName == "PackageAmount")
            {
                rec.ActualAmount = rec.InCount;
            }

            if (fieldName == "InPrice" ||
                fieldName == "InCount" ||
                fieldName == "Price" ||
                fieldName == "PackageAmount" ||
                fieldName == "Nds" ||
                fieldName == "NDSSumm" ||
                fieldName == "SummWithoutNDS" ||
                fieldName == "Container" ||
                fieldName == "SupplierProduct" ||
                fieldName == "SupplierNewCode" ||
                fieldName == "ActualUnitWeight")
            {
                RecalculateSum();
            }
        }

        /// <summary>
        /// The unit combo for InCountM is cleared and then refilled for the focused record. The
        /// list holds the product's main unit followed by each key of its additional units, so
        /// units from a previous row don't remain.
        /// </summary>
        private void advBandedGridView_ShownEditor(object sender, EventArgs e)
        {
            if (gridViewServiceAdvBanded.FocusedColumn.FieldName != "InCountM")
                return;

            var invoiceRecord = (InvoiceRecord)gridViewServiceAdvBanded.GetRow(gridViewServiceAdvBanded.FocusedRowHandle);
            if (invoiceRecord == null)
                return;

            var combo = (ComboBoxEdit)gridViewServiceAdvBanded.ActiveEditor;
            combo.Properties.Items.Clear();
            Product product = invoiceRecord.Product;
            if (product == null)
                return;
            combo.Properties.Items.Add(product.MainUnit);
            foreach (MeasureUnit unit in product.AdditionalUnits.Keys)
            {
                combo.Properties.Items.Add(unit);
            }
        }

        void advBandedGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            OnShowingEditor(e);
        }

        /// <summary>
        /// This is a virtual hook that decides whether the focused cell may open an editor. Setting
        /// e.Cancel blocks editing, and the checks run in order until one of them cancels.
        /// </summary>
        protected virtual void OnShowingEditor(CancelEventArgs e)
        {
            string fieldName = gridViewServiceAdvBanded.FocusedColumn.FieldName;
            var invoiceRecord = (InvoiceRecord)gridViewServiceAdvBanded.GetRow(gridViewServiceAdvBanded.FocusedRowHandle);
            if (invoiceRecord == null)
            {
                return;
            }

            //Запрещаем редактировать ячейки, пока не будет выбран продукт
            //А также, для пустой записи
            if (fieldName == "InCountM" ||
                fieldName == "PriceM" ||
                fieldName == "Price" ||
                fieldName == "Store" ||
                fieldName == "InPrice" ||
                fieldName == "InCount" ||
                fieldName == "Nds" ||
                fieldName == "NDSSumm" ||
                fieldName == "Container" ||
                fieldName == "PackageAmount" ||
                fieldName == "ActualUnitWeight" ||
                fieldName == "ActualAmount")
            {
                // The && binds tighter than ||. So the listed fields are blocked when the product
                // is missing in Normal edit mode, or whenever the record is the blank one,
                // whatever the mode.
                if (invoiceRecord.Product == null && invoiceEditMode == InvoiceEditMode.Normal ||
                    invoiceRecord.IsEmptyRecord)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // The quantity stays locked until a container is chosen, which the code detects as an
            // empty Guid Id.
            if (fieldName == "InCount" && invoiceRecord.Container.Id == Guid.Empty)
            {
                e.Cancel = true;
                return;
            }

            // The incoming price stays locked while the quantity is zero.
            if (fieldName == "InPrice" && invoiceRecord.InCount == 0)
            {
                e.Cancel = true;
                return;
            }

            // Supplier-side product fields need a supplier set on the document.
            if (fieldName == "SupplierProduct" || fieldName == "SupplierNewCode")
            {
                if (Supplier == null)
                {
                    e.Cancel = true;
                    return;                
                }
            }

            // Actual unit weight is editable only for products with UseRangeForInvoices and a
            // real, non-empty container.
            if (fieldName == "ActualUnitWeight")
                if (invoiceRecord.Product == null || !invoiceRecord.Product.UseRangeForInvoices || invoiceRecord.Container == null || invoiceRecord.Container.IsEmptyContainer)
                    e.Cancel = true;
        }
        #endregion

        #region Buttons Actions

        private void OnClickActions(object sender, EventArgs e)
        {
            // The print-by-supplier-products item is hidden each time, before the actions menu
            // opens under its button.
            barButtonItemPrintBySupplierProducts.Visibility = BarItemVisibility.Never;
            popupMenuActions.PopupUnder(buttonActions.Parent, buttonActions);
        }

        void buttonDown_Click(object sender, EventArgs e)
        {
            // Moving rows needs at least two records. The move is done by rowsOperator and then
            // marks the document changed.
            if (recordList.Count < 2)
                return;

            rowsOperator.DownRows();

            OnChanged();
        }

        void buttonUp_Click(object sender, EventArgs e)
        {
            if (recordList.Count < 2)
                return;

            rowsOperator.UpRows();

            OnChanged();
        }

        private void itemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedRows();
        }


        /// <summary>
        /// Payment is made for the document's supplier and needs a loaded service document.
        /// </summary>
        private void itemPay_Click(object sender, EventArgs e)
        {
            if (ServiceDocument == null)
                return;

            MakePaymentFromDocumentItself.MakePayment(Supplier, ServiceDocument);
        }

        /// <summary>
        /// Exports the service grid to Excel through the shared export helper.
        /// </summary>
        private void barButtonExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            var exportParams = new ExcelExportParams { DataSource = gridService };
            ExcelExport.Export(exportParams);
        }
        #endregion

        #region Row's popup menu

        /// <summary>
        /// Move up/down is offered only when editing is allowed and the type filter equals the
        /// default types in the same order. The view must also be in default order, meaning
        /// unsorted or sorted by row number ascending.
        /// </summary>
        private void advBandedGridView_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            var selectedRows = new List<int>(gridViewServiceAdvBanded.GetSelectedRows());
            // Selected row handles are used as indexes into recordList. A selection that includes
            // the blank record disables both moves.
            bool invalidSelection = selectedRows.Any(index => recordList[index] == null || recordList[index].IsEmptyRecord);
            bool isColumnsDefaultSorted = gridViewServiceAdvBanded.Columns.OfType<GridColumn>().All(column => column.SortOrder == ColumnSortOrder.None ||
                                                                                                              column == columnNum && column.SortOrder == ColumnSortOrder.Ascending);
            bool isFilterWithTypes = filteredTypes.SequenceEqual(DefaultProductTypes);
            // Up is disabled when the first row is selected, and down when the last row is
            // selected.
            itemRowUp.Enabled = CanEdit & isFilterWithTypes & isColumnsDefaultSorted && !selectedRows.Contains(0) && !invalidSelection;
            itemRowDown.Enabled = CanEdit & isFilterWithTypes & isColumnsDefaultSorted && !selectedRows.Contains(gridViewServiceAdvBanded.RowCount - 1) && !invalidSelection;
        }

        private void advBandedGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Delete is enabled only with more than one record, since one record is just the blank
            // entry row.
            itemRowDelete.Enabled = CanEdit && recordList.Count > 1;
        }

        #endregion

        #region DUE DATE

        // Срок истечения автоматически подставляется как Дата прихода + срок поставщика (таковой не ручка)
        private void dateEditIncomingDateTime_EditValueChanged(object sender, EventArgs e)
        {
            // The flag blocks re-entry while the due date is being set by code. It is set before
            // the prompt and cleared on every path out.
            if (dueDateDataUpdatingNotByUser) return; // именно в такой последовательности

            dueDateDataUpdatingNotByUser = true;
            // If the user set the due date by hand, they are asked whether to recalculate it.
            // Answering No leaves the due date and the changed state untouched.
            if (manualDueDate)
            {
                if (GuiUtil.ShowYesNoMessageBox(this, Brarovo.UI.Properties.Resources.UnpaidInvoicesRecalculateDueDateAutomatically) ==
                    DialogResult.Yes)
                    manualDueDate = false;
                else
                {
                    dueDateDataUpdatingNotByUser = false;
                    return;
                }
            }
            SetDueDate();
            dueDateDataUpdatingNotByUser = false;
            OnChanged();
        }

        /// <summary>
        /// A due-date change counts as manual only when it did not come from SetDueDate. That later
        /// makes the incoming-date handler ask before overwriting it.
        /// </summary>
        private void dateEditDueDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!dueDateDataUpdatingNotByUser)
                manualDueDate = true;
        }

        #endregion

        #region Printing

        /// <summary>
        /// Prints the service document through the common print form.
        /// </summary>
        void ItemPrintClick(object sender, ItemClickEventArgs e)
        {
            ServiceCommon.OnPrintForm(ServiceDocument);
        }

        /// <summary>
        /// Prints the document in its second print layout.
        /// </summary>
        private void barButtonItemInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            ServiceCommon.Print2(ServiceDocument);
        }

        #endregion

        /// <summary>
        /// Deletes every row except blank records and the final row. For example, with RowCount 5
        /// and only the last row blank, the range 0..3 is deleted.
        /// </summary>
        private void barButtonItemClearInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Collects the grid handles of blank records. Records that have no visible handle,
            // such as filtered rows, give negative handles and are dropped.
            List<int> list = recordList.Where(rec => rec.IsEmptyRecord).Select(item => gridViewServiceAdvBanded.GetRowHandle(recordList.IndexOf(item))).Where(ind => ind >= 0).ToList();

            List<int> listToDelete = Enumerable
                .Range(0, gridViewServiceAdvBanded.RowCount - 1)
                .Except(list)
                .ToList();

            DeleteRows(listToDelete);
        }

        private void barButtonItemShowTransactions_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens all finance transactions linked to the opened document.
            Brarovo.UI.Common.FinanceCommonInstance.INSTANCE.OpenAllTransactionsForDocument(OpenedDocument);
        }

        private void checkEditPassToEmp_CheckedChanged(object sender, EventArgs e)
        {
            // The employee picker is editable only while the pass-to-employee box is checked.
            completionEmploee.Enabled = checkEditPassToEmp.Checked;
        }

        /// <summary>
        /// Supplies the unbound row-number column. A valid list index gives the record's own Num,
        /// and any other gives the visible position (handle + 1).
        /// </summary>
        void gridViewServiceAdvBanded_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column != columnNum)
                return;

            int handle = gridViewServiceAdvBanded.GetRowHandle(e.ListSourceRowIndex);
            e.Value = recordList.CheckIndex(e.ListSourceRowIndex) ? recordList[e.ListSourceRowIndex].Num : handle + 1;
        }

        /// <summary>
        /// Detaches control event subscriptions when the control is disposed.
        /// </summary>
        private void InvoiceFormControl_Disposed(object sender, EventArgs e)
        {
            UnsubscribeFromControlEvents();
        }
    }
}
