/*
 * Works out cost prices for invoice lines through a document-level cost calculator that is rebuilt
 * on each UpdateCostPrices call. Until that call has run, costCalculator is null and
 * CalculateCostPrices leaves lines untouched. Changing a line's product or store asks the
 * calculator again for that line. Amount changes only rescale the summary from the unit cost
 * already stored. Every view update also rebuilds the calculator and recomputes all lines.
 */
#region using

using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Invoices.Behaviors;
using Brarovo.UI.Invoices.Views;

#endregion

namespace Brarovo.UI.Invoices
{
    /// <summary>
    /// Контроллер накладной, считающий себестоимость позиции для каждого документа отдельно
    /// </summary>
    public abstract class AbstractInvoiceControllerCostPriceCalculation : AbstractInvoiceControllerWithStoreRemains
    {
        /// <summary>
        /// Assigned only in UpdateCostPrices and read by CalculateCostPrices. It stays null until
        /// the first update.
        /// </summary>
        protected IDocumentCostPriceCalculator<AbstractInvoiceItem, AbstractInvoiceRecord> costCalculator;

        protected AbstractInvoiceControllerCostPriceCalculation(IInvoiceView invoiceView)
            : base(invoiceView)
        {
        }

        public override void UpdateCostPrices()
        {
            base.UpdateCostPrices();
            //считаем, что собираемся сохранить документ
            //если форма видит, что есть открытый документ, она не даст его перезаписать, так что ошибиться не должны

            var costCalculatorForNewDocument = new MultiStoreEvaluateCostCalculator<AbstractInvoiceItem, AbstractInvoiceRecord>(invoiceModel.InvoiceDate, DocumentType.RETURNED_INVOICE);

            // A saved document gets a calculator bound to its Id. The lambda reads isChanged each
            // time it is evaluated, not once here. The new-document calculator is passed in as its
            // fallback. An unsaved invoice uses the date-based calculator directly.
            if (InvoiceDocument != null)
            {
                costCalculator = new CertainCostCalculator<AbstractInvoiceItem, AbstractInvoiceRecord>(InvoiceDocument.Id, () => isChanged, costCalculatorForNewDocument);
            }
            else
            {
                costCalculator = costCalculatorForNewDocument;
            }

            // The calculator is initialised before any per-line cost query in the loop below.
            costCalculator.InitCalculator();

            foreach (var record in invoiceModel.RecordList)
            {
                CalculateCostPrices(record);
            }

            // The grid is redrawn once, after all lines have their costs.
            invoiceView.UpdateGrid();
        }

        protected override void InvoiceProductChanged(AbstractInvoiceRecord record)
        {
            base.InvoiceProductChanged(record);
            CalculateCostPrices(record);
        }

        protected override void RecordStoreChanged(AbstractInvoiceRecord record)
        {
            base.RecordStoreChanged(record);
            CalculateCostPrices(record);
        }

        private void CalculateCostPrices(AbstractInvoiceRecord record)
        {
            if (costCalculator != null)
            {
                record.CostPrice = costCalculator.GetCostForOne(record);
                // The whole-line cost is unwrapped with GetValueOrFakeDefault before it is stored.
                record.CostPriceSummary = costCalculator.GetCostWhole(record).Value.GetValueOrFakeDefault();
            }
        }

        protected override void AmountInMeasureUnitChanged(AbstractInvoiceRecord record)
        {
            base.AmountInMeasureUnitChanged(record);

            // Amount edits do not query the calculator. They multiply the stored unit cost by the
            // new measure-unit amount. A line with no unit cost yet keeps its summary as it is.
            if (record.CostPrice != null)
            {
                record.CostPriceSummary = record.CostPrice.Multiply(record.AmountInMeasureUnit).Value.GetValueOrFakeDefault();
            }
        }

        protected override void AmountInContainerChanged(AbstractInvoiceRecord record)
        {
            base.AmountInContainerChanged(record);

            if (record.CostPrice != null)
            {
                record.CostPriceSummary =  record.CostPrice.Multiply(record.AmountInMeasureUnit).Value.GetValueOrFakeDefault();
            }
        }

        protected override void UpdateInvoiceView()
        {
            base.UpdateInvoiceView();
            // Runs after the base update, so each view refresh also rebuilds the calculator and
            // recosts every line.
            UpdateCostPrices();
        }

    }
}
