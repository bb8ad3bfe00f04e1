/*
 * Shows and edits the single product line of a transformation document in a one-row grid bound to
 * a BindingList. SetData rebuilds that list with one record made from the document, Good exposes
 * it, and SetSum derives the unit cost from a total cost and the amount. Cell edits and clipboard
 * pastes update the record's unit, producer and costs, then raise TransformationGoodChanged so the
 * parent form can react. Pasting works only while the row is empty; once a product is chosen, copy
 * is turned on and paste turned off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using BrarovoLocale = Brarovo.Common.BrarovoLocale;

namespace Brarovo.UI
{
    /// <summary>
    /// Таблица, отображающая поля, относящиеся только к верхней таблице документа
    /// </summary>
    public partial class TransformationDocumentTopGrid : UserControl {
        /// <summary>
        /// Field name of the product column; the designer uses it for FieldName and BoundedDataId,
        /// and CellValueChanged compares against it to detect a product change.
        /// </summary>
        private const string ProductFieldName = "Product";

        /// <summary>
        /// Parent form, asked whether an amount makes stock negative when cells are styled; stays
        /// null at design time.
        /// </summary>
        private readonly TransformationBaseDocumentForm mainForm;
        /// <summary>
        /// Grid data source; SetData leaves exactly one record in it, and Good reads the first
        /// item.
        /// </summary>
        private readonly BindingList<IncomingDocumentRecord> goodRecords = new BindingList<IncomingDocumentRecord>();

        public TransformationDocumentTopGrid(TransformationBaseDocumentForm parent)
        {
            InitializeComponent();

            // At design time the constructor stops here, so no data models or handlers are
            // attached and mainForm stays null.
            if (VsHelper.IsDesigntime)
                return;

            this.mainForm = parent;

            var completionModelEngine = new ProductCompletionModelEngine(new GoodPreparedDishModiferSortOrder());
            var codeModelEngine = new ProductNumCompletionModelEngine();

            gridView.CustomUnboundColumnData += gvGridView_CustomUnboundColumnData;
            // Both completion editors get models limited to AvailableProductTypes plus the default
            // rounding service hard filter, so lookup by code and by name offers the same
            // products.
            repositoryCompletionProduct.DataModel = completionModelEngine.GetFilteredModel( AvailableProductTypes.ToList());
            completionCode.DataModel = codeModelEngine.GetFilteredModel(AvailableProductTypes.ToList());
            repositoryCompletionProduct.DataModel.AddHardFilter(ThreadingControlExtensions.DefaultRoundingServiceFilter);
            completionCode.DataModel.AddHardFilter(ThreadingControlExtensions.DefaultRoundingServiceFilter);
            Disposed += Control_Disposed;
            gridTopForm.Clipboard.BeforePasteRecord += ClipboardOnBeforePasteRecord;
            gridTopForm.Clipboard.AfterPasteRecord += ClipboardOnAfterPasteRecord;
            gridTopForm.Clipboard.AfterPasteFromClipBoard += ClipboardOnAfterPasteFromClipBoard;
            gridTopForm.Clipboard.IsValidPastedData += IsValidPastedDataByProduct;
            // The producer column is visible only under the RU_RU culture.
            columnProducer.Visible = LocalizationHelper.IsCurrentCulture(BrarovoLocale.RU_RU);
            gridTopForm.SetDefaultCurrencyCaption(columnCostForOne);
            gridTopForm.SetDefaultCurrencyCaption(columnCostWhole);

            gridView.ApplyFocusedCellCustomColor();
        }

        #region Данные

        public IncomingDocumentRecord Good
        {
            // Null until SetData has run.
            get { return goodRecords.FirstOrDefault(); }
        }

        #endregion

        public bool Editable
        {
            get { return gridView.OptionsBehavior.Editable; }
            set { gridView.OptionsBehavior.Editable = value; }
        }

        private IEnumerable<ProductType> AvailableProductTypes
        {
            // Native product types except RATE; used both for the completion models and for
            // validating pasted records.
            get { return ProductType.VALUES_NATIV.Where(pt => pt != ProductType.RATE); }
        }

        /// <summary>
        /// Raised with the changed record after a cell edit (other than clearing the product) and
        /// after each pasted record.
        /// </summary>
        public event EventHandler<EventArgs<IncomingDocumentRecord>> TransformationGoodChanged;

        private void Control_Disposed(object sender, EventArgs e)
        {
            UnsubscribeFromEvents();
        }

        private void UnsubscribeFromEvents()
        {
            completionCode.EditValueChanged -= completion_EditValueChanged;
            repositoryCompletionProduct.EditValueChanged -= completion_EditValueChanged;
        }

        private void gvGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            if (!e.IsGetData) {
                return;
            }

            // The row number column is unbound and computed from the row handle, so it follows the
            // displayed order: list row 0 shown at handle 0 displays 1.
            if (e.Column.Name == "columnNumber") {
                var rowHandle = gridView.GetRowHandle(e.ListSourceRowIndex);
                e.Value = rowHandle + 1;
            } 
        }

        private void topViewFormGrid_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // The edited record is located through the focused row, mapped from row handle to
            // data-source index.
            var record = goodRecords[gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle)];
            // Clearing the product zeroes costs and amount and returns the row to paste-only mode
            // without raising the change event.
            if (record.Product == null)
            {
                record.CostForOne = 0;
                record.CostWhole = 0;
                record.Amount = 0;
                gridView.AllowCopy = false;
                gridView.AllowPaste = true;
                return;
            }

            gridView.AllowCopy = true;
            gridView.AllowPaste = false;
            // A new product drops the old producer and its combo items, sets the unit to the
            // product's main unit and selects the product's first producer.
            if (e.Column.FieldName == ProductFieldName)
            {
                repositoryComboProducer.Items.Clear();
                record.Producer = null;

                if (record.Product != null)
                {
                    record.Unit = record.Product.MainUnit;
                    FillProducersComboEdit(record, true);
                }
            }
            else if (Equals(e.Column, columnAmount))
            {
                // Changing the amount keeps the total cost and recomputes the unit cost from it.
                SetSum(record.CostWhole);
            }
            FireTransformationGoodChangedEvent(record);
        }

        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var record = gridView.GetRow<IncomingDocumentRecord>(e.RowHandle);
            if (record == null || record.Product == null)
                return;

            // Only users allowed to view store rests see the coloring: black normally, bold
            // crimson when the parent form reports the amount would leave negative stock.
            if (Permission.CAN_VIEW_STORE_REST.IsAllowedForCurrentUser)
            {
                if (!mainForm.IsNegativeStoreAmount(record.Amount))
                {
                    e.Appearance.ForeColor = Color.Black;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Crimson;
                    e.AddStyle(FontStyle.Bold);
                }
            }

            e.StrikeOutDeletable(record.Product);
        }

        private void completion_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the completion editor value as soon as it changes, so CellValueChanged runs
            // without the user leaving the cell.
            gridView.PostEditor();
        }

        private void GridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Every column with custom sort mode is compared through CustomCompareValues.
            e.Result = gridView.CustomCompareValues(e);
            e.Handled = true;
        }

        private void ClipboardOnBeforePasteRecord(BrarovoGridClipboard.BrarovoClipboardOperationInfo info)
        {
            // A paste is cancelled when any record already holds data, so pasting can only fill
            // the empty row.
            info.Cancel = goodRecords.Any(record => !record.IsEmptyRecord);
        }

        private void ClipboardOnAfterPasteRecord(object pastedRecord)
        {
            // After a pasted record, the unit comes from the product's main unit and the unit cost
            // is recomputed from the pasted total cost.
            if (Good.Product != null)
            {
                Good.Unit = Good.Product.MainUnit;
            }
            SetSum(Good.CostWhole);
            FireTransformationGoodChangedEvent(Good);
        }

        private void ClipboardOnAfterPasteFromClipBoard(
            BrarovoGridClipboard.BrarovoClipboardOperationDataInfo brarovoClipboardOperationDataInfo)
        {
            // A paste that produced data removes leftover empty records and switches the grid to
            // copy mode.
            if (goodRecords.Any(record => !record.IsEmptyRecord))
            {
                goodRecords.RemoveAll(record => record.IsEmptyRecord);
                gridView.AllowCopy = true;
                gridView.AllowPaste = false;
                RefreshData();
            }
        }

        public void SetData(AbstractSingleProductProcessingDocument document) {
            var transformationDocument = document as TransformationDocument;
            // The grid is bound before clearing so it always shows this list.
            gridTopForm.DataSource = goodRecords;
            goodRecords.Clear();

            // A document yields a record with a new id, default size and factor, and its product,
            // amount, unit and container; the producer is taken only from a
            // TransformationDocument, otherwise null. No document yields an empty record.
            var goodRecord = document != null
                ? IncomingDocumentsEditor.GenerateProductRecord(new IncomingDocumentItem(Guid.NewGuid(), 0, document.Product, ProductSizeServerConstants.INSTANCE.DefaultProductSize, ProductSizeServerConstants.INSTANCE.DefaultAmountFactor, document.Amount, document.AmountUnit, document.ContainerId.GetValueOrFakeDefault(), transformationDocument?.Producer))
                : IncomingDocumentsEditor.GenerateProductRecord(0, null);
            // The current producer is kept because resetProducer is false here.
            FillProducersComboEdit(goodRecord);
            goodRecords.Add(goodRecord);

            gridTopForm.RefreshDataSource();
        }

        /// <summary>
        /// cost is the total; the unit cost is cost divided by Good.Amount, then
        /// MoneyPrecisionMoneyRound, e.g. 100 / 4 = 25. A zero amount gives a unit cost of 0
        /// instead of dividing by zero.
        /// </summary>
        public void SetSum(decimal cost) {
            if (Good == null)
            {
                return;
            }

            var amount = Good.Amount;
            Good.CostForOne = amount != decimal.Zero ? (cost/ amount).MoneyPrecisionMoneyRound() : decimal.Zero;
            Good.CostWhole = cost;

            gridTopForm.RefreshDataSource();
        }

        public void RefreshData()
        {
            gridView.RefreshData();
        }

        private void FireTransformationGoodChangedEvent(IncomingDocumentRecord record)
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list.
            var handler = TransformationGoodChanged;
            if (handler != null)
                handler(this, new EventArgs<IncomingDocumentRecord>(record));
        }

        private bool IsValidPastedDataByProduct(object obj)
        {
            var record = obj as IncomingDocumentRecord;
            // Only IncomingDocumentRecord objects with a product of an available type are accepted
            // for paste.
            return record != null && record.Product != null && AvailableProductTypes.Contains(record.Product.Type);
        }

        private void FillProducersComboEdit(IncomingDocumentRecord record, bool resetProducer = false)
        {
            if (record.Product == null)
            {
                return;
            }

            // The product's producers are added to the combo; the record's producer becomes the
            // first of them only when unset or when resetProducer is true, and null if the list is
            // empty.
            var availableProducers = record.Product.NotNullOrderedProducers;
            repositoryComboProducer.Items.AddRange(availableProducers);
            if (record.Producer == null || resetProducer)
            {
                record.Producer = record.Product.NotNullOrderedProducers.FirstOrDefault();
            }
        }
    }
}
