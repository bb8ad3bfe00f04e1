  /*
   * Handles user interaction with the invoice's banded item grid. It updates records after
   * clipboard cut and paste, orders and filters rows, passes editor changes on to the On…
   * handlers, and drives focus, tooltips and cell painting. Row handles are mapped to positions in
   * recordList, the list behind the grid, so the record found matches the row on screen even when
   * the grid is sorted or filtered. The last row gets special treatment: deletion skips it, and
   * its number and missing-product text are not shown. The same rowValidators and per-column
   * validators decide both the pink cell background and the tooltip text.
   */
  using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Security;
using Brarovo.Framework.WindowsControl;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Commands.Invoices;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
// absent namespace (its types are elsewhere): using Brarovo.UI.Common.Windows;
using Brarovo.UI.Extensions;
using Brarovo.UI.Finances.Documents;
using Brarovo.UI.Properties;
using Brarovo.UI.Right;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;
using Brarovo.UI.Validation.GridValidation.Product;
using Brarovo.UI.Validation.GridValidation.SupplierProduct;
using Brarovo.UI.Validation.ValidationResults;
using Brarovo.UI.Validation.ValidationResults.SupplierProduct;
using Brarovo.UI.Validation.Validators.Nds;
using Brarovo.UI.Utilities;
using DocumentManager = Brarovo.UI.DocumentManager;
// using ProductArticle = Brarovo.UI.Common.Windows.ProductArticleLabelsDialog.ProductArticle; -- names no type of the client, and nothing in this file uses it
using Brarovo.UI.DocumentManager;

using Brarovo.Framework.Plugin;

namespace Brarovo.UI
{
	public partial class InvoiceFormControl : 
        StoreDocumentEditor, 
        IBrarovoRefreshOkCancelApply, 
        IFilterableByProductType, 
        IExtendableControl
	{
        /// <summary>
        /// Only a Cut removes rows, so only a Cut needs the items renumbered, the grid refreshed
        /// and the document marked changed; a plain Copy leaves the data as it was.
        /// </summary>
        private void Clipboard_AfterCopyToClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e)
        {
            if (e.OperationType == BrarovoGridClipboard.BrarovoClipboardOperationType.Cut)
            {
                UpdateItemsNumeration();
                gridViewAdvBanded.RefreshData();
                OnChanged();
            }
        }

        /// <summary>
        /// Brings each pasted record into line with the current document header, then recalculates
        /// the document once after the loop. The steps run in this order: count, VAT, supplier,
        /// prices, then store.
        /// </summary>
        private void Clipboard_AfterPasteFromClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo e)
        {
            var supplier = completionSupplier.EditValue as User;
            var store = completionDefaultStore.EditValue as Store;
            // Passed as the third argument to UpdateSupplierProductAndPrice for every pasted
            // record.
            const bool priceWithVat = true;
            foreach (int ind in e.DataIndexes)
            {
                try
                {
                    // Recalculation is switched off while several fields are set. The finally
                    // block turns it back on even if a step throws, so a record is not left with
                    // recalculation disabled.
                    recordList[ind].DisableRecalc();
                    // A pasted negative count becomes positive: for example, -5 becomes 5.
                    recordList[ind].InCount = Math.Abs(recordList[ind].InCount);
                    // Only incoming invoices copy the count into the actual amount; other document
                    // types keep the pasted value.
                    if (EditorDocumentType == DocumentType.INCOMING_INVOICE)
                    {
                        recordList[ind].ActualAmount = recordList[ind].InCount;
                    }
                    recordList[ind].Nds = recordList[ind].Product.VatPercent;
                    // With no supplier selected in the header, the pasted record keeps its own
                    // supplier and supplier price.
                    if (supplier != null)
                    {
                        recordList[ind].Supplier = supplier;
                        recordList[ind].SupplierPrice = supplierPrice;
                    }
                    recordList[ind].IndependentPrice = independentPrice;
                    // The predicate only accepts supplier product entries whose container id
                    // equals the record's container id.
                    recordList[ind].UpdateSupplierProductAndPrice(i => i.ContainerId == recordList[ind].Container.Id,
                                                                  false, priceWithVat, true);
                }
                finally
                {
                    recordList[ind].EnableRecalc();
                    // Runs after recalculation is re-enabled and starts from "InPrice", so the
                    // values derived from price are brought up to date once per record.
                    recordList[ind].ForwardBackwardCalculate("InPrice");
                }
                // The header's default store overrides the pasted store only when one is chosen
                // and its checkbox is ticked.
                if (store != null && checkDefaultStore.Checked)
                {
                    recordList[ind].Store = store;
                }
            }
            UpdateItemsNumeration();
            RecalculateSum();
            // When manual distribution is needed, the additional expenses are reset; otherwise
            // they are spread again over the changed item list.
            if (needToManualDistribute)
            {
                ResetAdditionalExpenses();
            }
            else
            {
                UpdateAdditionalExpenses();
            }
            gridViewAdvBanded.RefreshData();
            OnChanged();
        }

        /// <summary>
        /// Compares two rows for a custom column sort. Empty records are checked first, and the
        /// sign of the result is chosen by sort direction. If row1 is empty, it decides the result
        /// even when row2 is empty too.
        /// </summary>
        private void advBandedGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            var row1 = (InvoiceRecord)e.RowObject1;
            var row2 = (InvoiceRecord)e.RowObject2;

            if (row1.IsEmptyRecord)
                e.Result = (e.SortOrder == ColumnSortOrder.Ascending) ? 1 : -1;
            else if (row2.IsEmptyRecord)
                e.Result = (e.SortOrder == ColumnSortOrder.Ascending) ? -1 : 1;
            else
            {
                // Values that implement IComparable use their own ordering. Anything else,
                // including a null value, is compared by its displayed text with an ordinal,
                // culture-independent comparison.
                if (e.Value1 is IComparable && e.Value2 is IComparable)
                    e.Result = ((IComparable)e.Value1).CompareTo(e.Value2);
                else
                {
                    var comp1 = gridViewAdvBanded.GetDisplayTextByColumnValue(e.Column, e.Value1);
                    var comp2 = gridViewAdvBanded.GetDisplayTextByColumnValue(e.Column, e.Value2);

                    e.Result = String.Compare(comp1, comp2, StringComparison.Ordinal);
                }
            }

            // Setting Handled makes the grid use e.Result instead of its default comparison.
            e.Handled = true;
        }

        /// <summary>
        /// A click on a band header sorts by the first column of that band. The order toggles:
        /// Descending goes to Ascending, Ascending to Descending, and None to Ascending. Bands
        /// without columns are ignored.
        /// </summary>
        private void invoiceGrid_MouseDown(object sender, MouseEventArgs e)
        {            
            // Control.MousePosition is in screen coordinates, so it is converted to the grid's
            // client coordinates before the hit test.
            BandedGridHitInfo hitInfo = gridViewAdvBanded.CalcHitInfo(((Control)sender).PointToClient(Control.MousePosition));
            if (hitInfo.HitTest == BandedGridHitTest.Band)
            {
                GridBandColumnCollection columnCollection = hitInfo.Band.Columns;
                if (columnCollection.Count == 0)
                    return;

                ColumnSortOrder order;
                switch (columnCollection[0].SortOrder)
                {
                    case ColumnSortOrder.Descending:
                        order = ColumnSortOrder.Ascending;
                        break;
                    case ColumnSortOrder.Ascending:
                        order = ColumnSortOrder.Descending;
                        break;
                    case ColumnSortOrder.None:
                        order = ColumnSortOrder.Ascending;
                        break;
                    default:
                        order = ColumnSortOrder.Ascending;
                        break;
                }
                // All other sorting is cleared and the new order is set between BeginSort and
                // EndSort, so the grid sorts only once, by this single column.
                gridViewAdvBanded.BeginSort();
                ResetGridSorting();
                columnCollection[0].SortOrder = order;
                gridViewAdvBanded.EndSort();
            }
        }

        private void completionSupplier_EditValueChanged(object sender, EventArgs e)
        {
            OnSupplierChanged();
        }

		private void completionSupplier_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Fires before the new supplier is committed, so OnSupplierChanging receives the
			// arguments while the change can still be refused.
			OnSupplierChanging(e);
		}

	    private void brarovoCompletionSupplierType_EditValueChanged(object sender, EventArgs e)
		{
            OnSupplierTypeChanged();
		}

		private void rcProduct_EditValueChanged(object sender, EventArgs e)
		{
		    OnProductChanged();
		}

        /// <summary>
        /// PostEditor writes the chosen code into the record before focus moves. Focus then goes to
        /// the package count so the quantity can be typed next.
        /// </summary>
        private void completionCode_EditValueChanged(object sender, System.EventArgs e)
        {
            gridViewAdvBanded.PostEditor();
            gridViewAdvBanded.FocusedColumn = columnPackageCount;
        }

        /// <summary>
        /// Same as for the code editor: commit the package type, then move to the package count.
        /// </summary>
        private void comboPackageType_EditValueChanged(object sender, System.EventArgs e)
        {
            gridViewAdvBanded.PostEditor();
            gridViewAdvBanded.FocusedColumn = columnPackageCount;
        }

        /// <summary>
        /// Scrolling the wheel closes the open cell editor, except in the Product, SupName,
        /// InCountM and PriceM columns, where the editor stays open.
        /// </summary>
        private void invoiceGrid_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (gridViewAdvBanded.FocusedColumn == null)
                return;
            var curColumn = gridViewAdvBanded.FocusedColumn.FieldName;
            if (curColumn == "Product" || curColumn == "SupName" || curColumn == "InCountM" || curColumn == "PriceM")
            {
                return;
            }
            gridViewAdvBanded.HideEditor();
        }

        private void advBandedGridView_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            // Handles that do not point to a valid row are not passed on to OnFocusedRowChanged.
            if (!gridViewAdvBanded.IsValidRowHandle(e.FocusedRowHandle))
                return;
            OnFocusedRowChanged(e);
        }

		/// <summary>
		/// Only buttons that have a tooltip and are of kind Close or Up mark the product as
		/// modified. The flag is read when focus leaves the product column.
		/// </summary>
		private void completionProduct_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
			if (e.Button.ToolTip.Length > 0)
			{
                if (e.Button.Kind == ButtonPredefines.Close || e.Button.Kind == ButtonPredefines.Up)
				{
					productWasModified = true;
				}
			}
		}

		private void gridViewAdvBanded_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
		{
			// The supplier product completion list is rebuilt each time its column gets focus, so
			// it reflects the row's current values.
			if (e.FocusedColumn == columnSupplierProduct)
			{
				((RepositoryItemBrarovoCompletion)columnSupplierProduct.ColumnEdit).RefreshCompletion();
			}

			// The rest runs only when focus leaves the product column after a button marked the
			// product as modified.
			if (e.PrevFocusedColumn != columnProduct)
				return;
			if (!productWasModified)
				return;

			// The flag is cleared before any work is done, so one modification is processed only
			// once, even if the method returns early below.
			productWasModified = false;

			InvoiceRecord focusedRow = FocusedRow;

			if (focusedRow == null || focusedRow.IsEmptyRecord)
				return;
            // The container is looked up again by id in the row's current product, so the record
            // holds that product's container object. Without a product, the old container is kept.
            if (focusedRow.Product != null)
                focusedRow.Container = focusedRow.Product.GetContainerById(focusedRow.Container.Id);
            // An empty container only needs the balance refreshed. A real container updates the
            // record from the container's data.
            if (focusedRow.Container.IsEmptyContainer)
            {
                UpdateBalance(focusedRow);
            }
            else
            {
                UpdateRecordByContainer(focusedRow);
            }
            RecalculateSum();
        }

		private void sbDeleteRecord_Click(object sender, System.EventArgs e)
		{
			DeleteSelectedRows();
		}

		/// <summary>
		/// Deletes the selected rows together with the focused row. Nothing is deleted when the
		/// focused row is the last one or when the grid has only one row.
		/// </summary>
		private void DeleteSelectedRows()
		{
			if (gridViewAdvBanded.FocusedRowHandle == gridViewAdvBanded.RowCount - 1
				|| gridViewAdvBanded.RowCount == 1)
				return;
            // Union removes duplicate handles: selected {2, 4} with focused row 4 gives {2, 4},
            // and focused row 7 gives {2, 4, 7}.
            var selectedRows = new List<int>(gridViewAdvBanded.GetSelectedRows().Union(new[] { gridViewAdvBanded.FocusedRowHandle }));
            DeleteRows(selectedRows);
		}

        /// <summary>
        /// Opens the goods movement report for the focused row's product and store. The period runs
        /// from one month before the invoice date to EndOfDay() of that date; for example, 15 March
        /// gives 15 February up to the end of 15 March.
        /// </summary>
        private void itemGoodsMove_Click(object sender, EventArgs e)
        {
            if (gridViewAdvBanded.IsValidFocusedDataRow())
            {
                // The focused handle is converted to a data source index because the visible row
                // order can differ from recordList when the grid is sorted.
                var invoiceRecord = recordList[gridViewAdvBanded.GetDataSourceRowIndex(gridViewAdvBanded.FocusedRowHandle)];
                if (invoiceRecord.Product != null)
                {
                    var date = dateEditIncomingDateTime.DateTime.Date;
                    StoreCommonInstance.INSTANCE.OpenDetailMoveReport(invoiceRecord.Product, invoiceRecord.Store, date.AddMonths(-1), date.EndOfDay());
                }
            }
        }

        /// <summary>
        /// Opens the ingredient entry report for the focused product, starting one month before the
        /// invoice date.
        /// </summary>
        private void itemIngredientEntryReport_Click(object sender, EventArgs e)
        {
            if (gridViewAdvBanded.IsValidFocusedDataRow())
            {
                var invoiceRecord = recordList[gridViewAdvBanded.GetDataSourceRowIndex(gridViewAdvBanded.FocusedRowHandle)];
                if (invoiceRecord.Product != null)
                {
                    StoreCommonInstance.INSTANCE.OpenIngredientEntryForProduct(invoiceRecord.Product, dateEditIncomingDateTime.DateTime.Date.AddMonths(-1));
                }
            }
        }

	    /// <summary>
	    /// Commits the chosen supplier name to the record and marks the document changed.
	    /// </summary>
	    private void cbSupName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
                gridViewAdvBanded.PostEditor();
                OnChanged();
        }

        /// <summary>
        /// Enter moves focus onward. In the product column it does so only when the row is not the
        /// last one and the editor is closed or holds a value, so an empty product entry keeps
        /// focus.
        /// </summary>
        private void advBandedGridView_KeyDown(object sender, KeyEventArgs e)
	    {
		    if (e.KeyCode == Keys.Return && gridViewAdvBanded.FocusedColumn != null)
		    {
			    var currColumn = gridViewAdvBanded.FocusedColumn;
			    if (Equals(currColumn, columnProduct))
			    {
				    if (gridViewAdvBanded.FocusedRowHandle != gridViewAdvBanded.RowCount - 1
						&& (gridViewAdvBanded.ActiveEditor == null || gridViewAdvBanded.ActiveEditor.EditValue != null))
				    {
							GoNextFocus(currColumn);
				    }
			    }
			    else
			    {
				    GoNextFocus(currColumn);
			    }
		    }
	    }

        /// <summary>
        /// Hides rows whose product type is not in filteredTypes. Rows without a product, and
        /// indexes outside recordList, are left to the grid's default filtering.
        /// </summary>
        private void gridViewAdvBanded_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (e.ListSourceRow < 0 || e.ListSourceRow >= recordList.Count)
                return;

            var row = recordList[e.ListSourceRow];
            if (row.Product != null)
            {
                if (!filteredTypes.Contains(row.Product.Type))
                {
                    e.Visible = false;
                    // Handled is required for the grid to apply e.Visible instead of its own
                    // filter result.
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Shows a tooltip for the data cell under the mouse. Validation errors take priority. Next
        /// come the EDI order differences, when the document is an EDI invoice linked to an order.
        /// Otherwise the hint is hidden. Negative row handles are not data rows and only hide the
        /// hint.
        /// </summary>
        private void gridViewAdvBanded_MouseMove(object sender, MouseEventArgs e)
        {
            var hitInfo = gridViewAdvBanded.CalcHitInfo(e.Location);
            if (hitInfo.InRowCell && hitInfo.RowHandle > -1)
            {
                var resultSb = "";

                var record = gridViewAdvBanded.GetRow(hitInfo.RowHandle) as InvoiceRecord;

                if (record == null || record.IsEmptyRecord) return;

                // Row validators may depend on other columns; only those whose ValidatedColumns
                // include the hovered column contribute messages, one per line.
                foreach (var gridRowValidator in rowValidators.GetAllValidators())
                {
                    if (gridRowValidator.ValidatedColumns == null || !gridRowValidator.ValidatedColumns.Contains(hitInfo.Column)) continue;
                    var validationResult = gridRowValidator.Validate(record);
                    if (validationResult.ValidationResultType != ValidationResultType.Success)
                        resultSb += validationResult.ToolTipText + Environment.NewLine;
                }

                #region ĐŔÇĚÎĐÎĘÀ

                if (validators.ContainsKey(hitInfo.Column))
                {
                    // Per-column validators check the cell's value. The Aggregate starts from the
                    // row validator text, so its messages are appended after the row messages.
                    resultSb = validators[hitInfo.Column].GetAllValidators()
                        .Select(validator => new {validator, value = gridViewAdvBanded.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column)})
                        .Select(validatorValuePair => validatorValuePair.validator.Validate(validatorValuePair.value, hitInfo.RowHandle, hitInfo.Column))
                        .Where(result => result.ValidationResultType != ValidationResultType.Success)
                        .Aggregate(resultSb, (current, result) => current + (result.ToolTipText + Environment.NewLine));

                }

                #endregion

                if (!String.IsNullOrEmpty(resultSb))
                {
                    invoiceToolTip.ShowHint(string.Format(Resources.InvoiceFormControl_Errors, Environment.NewLine, resultSb),
                                            gridInvoice.PointToScreen(e.Location));
                    return;
                }
                
                var doc = InvoiceDocument as EdiIncomingInvoice;

                if (doc != null && doc.EdiOrder != null)
                {
                    var column = hitInfo.Column;
                    // Only one difference message is shown. Amount is checked first, then price,
                    // then measure unit, and each applies only in its own columns.
                    if (record.IsDifferentAmount &&
                        column.In(columnIncomingProduct, columnActualAmount))
                    {
                        resultSb = Resources.InvoiceFormControlIsDifferentAmount;
                    }
                    else if (record.IsDifferentPrice &&
                             column.In(columnPriceWithVat, columnPriceWithoutVat, columnIncomingMoney))
                    {
                        resultSb = Resources.InvoiceFormControlIsDifferentPrice;
                    }
                    else if (record.IsDifferentMeasureUnit &&
                             column.In(columnPackageCount, columnContainerType))
                    {
                        resultSb = Resources.InvoiceFormControlIsDifferentMeasureUnit;
                    }
                    if (!resultSb.IsNullOrWhiteSpace())
                    {
                        invoiceToolTip.ShowHint(resultSb, gridInvoice.PointToScreen(e.Location));
                        return;
                    }
                }
                invoiceToolTip.HideHint();
            }
            else
            {
                invoiceToolTip.HideHint();
            }
        }

        /// <summary>
        /// Paints cells. A product cell without a product shows the required-entry text, except in
        /// the focused cell and the last row. For non-empty records, EDI differences and validation
        /// failures change the background, and a strike-out is applied when the product, supplier
        /// product or container calls for one.
        /// </summary>
        private void advBandedGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gridViewAdvBanded.GetRow(e.RowHandle) is InvoiceRecord record)
            {
                if (e.Column == columnProduct && record.Product == null)
                {
                    if (e.RowHandle != gridViewAdvBanded.FocusedRowHandle ||
                        !Equals(e.Column, gridViewAdvBanded.FocusedColumn))
                    {
                        if (e.RowHandle != gridViewAdvBanded.RowCount - 1)
                        {
                            e.DisplayText = Brarovo.Common.Properties.Resources.RequiredEnterProductMessage;
                        }
                    }
                }

                if (!record.IsEmptyRecord)
                {
                    var doc = this.InvoiceDocument as EdiIncomingInvoice;

                    if (doc != null && doc.EdiOrder != null)
                    {
                        // The same column and flag pairs as the tooltip, so cells coloured as
                        // different are the ones whose tooltip explains the difference.
                        var isDifferentEdiOrderValue = false;

                        if ((record.IsDifferentAmount && e.Column.In(columnIncomingProduct, columnActualAmount)) ||
                            (record.IsDifferentPrice && e.Column.In(columnPriceWithVat, columnPriceWithoutVat, columnIncomingMoney)) ||
                            (record.IsDifferentMeasureUnit && e.Column.In(columnPackageCount, columnContainerType)))
                        {
                            isDifferentEdiOrderValue = true;
                        }
                        
                        if (isDifferentEdiOrderValue)
                        {
                            e.Appearance.BackColor = colorEdiDifferent;
                        }
                    }

                    // Stays Success when no row validator covers this column, which lets the
                    // per-column validators run below.
                    var validationResultType = ValidationResultType.Success;
                    #region çŕâčńčěîńňü îň ńîńĺäíčő ńňîëáöîâ
                    foreach (var gridRowValidator in rowValidators.GetAllValidators())
                    {
                        if (gridRowValidator.ValidatedColumns == null || !gridRowValidator.ValidatedColumns.Contains(e.Column)) continue;
                        // The loop stops at the first failing row validator, since one failure is
                        // enough to colour the cell pink.
                        validationResultType = gridRowValidator.Validate(record).ValidationResultType;
                        if (validationResultType != ValidationResultType.Success)
                        {
                            e.Appearance.BackColor = Color.Pink;
                            break;
                        }
                    }
                    #endregion
                    #region ĐŔÇĚÎĐÎĘÀ
                    // Column validators run only when every row validator passed, because
                    // otherwise the cell is already pink.
                    if (validators.ContainsKey(e.Column) && validationResultType == ValidationResultType.Success)
                    {
                        if (validators[e.Column].GetAllValidators().Select(validator => validator.Validate(e.CellValue, e.RowHandle, e.Column)).Any(validationResult => validationResult.ValidationResultType != ValidationResultType.Success))
                        {
                            e.Appearance.BackColor = Color.Pink;
                        }
                    }
                    #endregion

                    e.StrikeOutIf(e.NeedStrikeOut(record.Product) ||
                                  e.NeedStrikeOut(record.SupplierProduct, columnSupplierProduct) ||
                                  e.NeedStrikeOut(record.SupplierProduct, columnNewSupCode) ||
                                  e.NeedStrikeOut(record.Container, columnContainerType));
                }
            }
        }

        /// <summary>
        /// Styles cell text and colour by record state. Text is often hidden by setting the
        /// foreground to the background colour. Each early return stops the later rules, so their
        /// order sets their precedence.
        /// </summary>
        private void advBandedGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var column = e.Column;
            if (!gridViewAdvBanded.IsDataRow(e.RowHandle))
            {
                return;
            }

            var dataSourceRowIndex = gridViewAdvBanded.GetDataSourceRowIndex(e.RowHandle);
            if (dataSourceRowIndex < 0 || dataSourceRowIndex >= recordList.Count)
            {
                return;
            }

            #region ďîčńęîâűé ńňîëáĺö
            // The number in the trailing entry row is hidden by painting it in the background
            // colour. This compares the data source index with the list count, so it holds
            // whatever rows are filtered or sorted.
            if (column.FieldName == "Num" && recordList.Count - 1 == dataSourceRowIndex)
            {
                e.Appearance.ForeColor = e.Appearance.BackColor;                
            }
            #endregion
            var record = recordList[dataSourceRowIndex];
            // The change columns are shaded differently in the focused row. Their text is hidden
            // when the record has no product.
            if (column.In(columnChangeAfter, columnChangeBefore))
            {
                e.Appearance.BackColor = e.RowHandle == gridViewAdvBanded.FocusedRowHandle ? colorAnti : colorCell;
                if (record.Product == null) e.Appearance.ForeColor = e.Appearance.BackColor;
                return;
            }
            // Numeric and store columns show nothing until the record has either a product or a
            // supplier product.
            if (column.FieldName == "PriceM" || column.In(columnIncomingProduct, columnPriceWithoutVat, columnPriceWithVat, columnSummWithoutNDS, columnStore, columnIncomingMoney,
                                                          columnNDSSumm, columnIncomingProdM, columnNDS, columnContainerType,
                                                          columnPackageCount, columnPakageCoeff, columnActualAmount))
            {
                if (record.Product == null && record.SupplierProduct == null)
                {
                    e.Appearance.ForeColor = e.Appearance.BackColor;
                    return;
                }
            }
            // A zero count makes the package count red, for example a row with InCount 0.
            if (Equals(e.Column, columnPackageCount) && record.InCount == 0M)
            {
                e.Appearance.ForeColor = Color.Red;
                return;
            }
            if (column == columnProduct && record.Product == null)
            {
                // The focused product cell keeps its normal style while the product is being
                // typed.
                if (Equals(e.Column, gridViewAdvBanded.FocusedColumn) && e.RowHandle == gridViewAdvBanded.FocusedRowHandle)
                {
                    return;
                }
                e.Appearance.ForeColor = colorText;
                e.Appearance.Font = fontAllert;
            }

            // && binds tighter than ||, so this reads as (VAT price column with Price 0) or
            // (price-without-VAT column with PriceWithoutVat 0).
            if (column == columnPriceWithVat && record.Price == 0M || column == columnPriceWithoutVat && record.PriceWithoutVat == 0M)
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

	    /// <summary>
	    /// Closing the combo's popup sends Return to the combo, so the close is followed by the
	    /// same handling as pressing Enter.
	    /// </summary>
	    private void cbPriceM_Closed(object sender, ClosedEventArgs e)
	    {
            ((ComboBoxEdit)sender).SendKey(new KeyEventArgs(Keys.Return));
	    }
    }
}
