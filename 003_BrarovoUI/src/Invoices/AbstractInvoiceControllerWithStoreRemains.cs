/*
 * Keeps the store remains shown on each invoice line, before and after the line, in step with a
 * store balance that a StoreRemainsKeeper loads asynchronously. UpdateStoreRemains requests the
 * balance at the invoice date, leaving out the current document. When the keeper signals
 * completion, every line with both a product and a store is recalculated and the grid is redrawn
 * once. Changing a line's product or store recomputes both values, while changing an amount
 * recomputes only the after value, since the before value depends on store and product alone.
 * Subclasses define the after value, and the completion handler is attached only between
 * SubscribeToEvents and UnsubscribeFromEvents.
 */
using System;
using Brarovo.Common.Models;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.Invoices
{
    public abstract class AbstractInvoiceControllerWithStoreRemains : AbstractInvoiceControllerWithCalculation
    {
        /// <summary>
        /// One keeper per controller, and every line reads its remains from that keeper's single
        /// balance; each completed request replaces the balance, so it reflects the invoice date of
        /// the last request that finished.
        /// </summary>
        protected readonly StoreRemainsKeeper remainsKeeper = new StoreRemainsKeeper();

        protected AbstractInvoiceControllerWithStoreRemains(Views.IInvoiceView invoiceView)
            : base(invoiceView)
        {
        }

        private void remainsKeaper_BalanceCalculatedEvent()
        {
            if (remainsKeeper.BalanceCalculated)
            {
                this.DoActionWithoutHandlers(() =>
                    {
                        foreach (AbstractInvoiceRecord record in invoiceModel.RecordList)
                        {
                            // Lines missing a product or store keep their current remains here;
                            // only an edit through InvoiceProductChanged or RecordStoreChanged
                            // zeroes their before value.
                            if (record.InvoiceProduct != null && record.RecordStore != null)
                            {
                                CalculateStoreProductRemainsBefore(record);
                                CalculateStoreProductRemainsAfter(record);
                            }
                        }
                    });
                invoiceView.UpdateGrid();
            }
        }

        public override void UpdateStoreRemains()
        {
            base.UpdateStoreRemains();

            // A saved invoice passes its own id so the balance leaves out this document; a new
            // invoice passes null.
            Guid? invoiceToExclude = null;
            if (InvoiceDocument != null)
            {
                invoiceToExclude = InvoiceDocument.Id;
            }

            // Returns before the balance arrives; the lines are updated later by the completion
            // handler.
            remainsKeeper.UpdateBalance(invoiceModel.InvoiceDate, invoiceToExclude);
        }

        protected override void InvoiceProductChanged(AbstractInvoiceRecord record)
        {
            base.InvoiceProductChanged(record);
            CalculateStoreProductRemainsBefore(record);
            CalculateStoreProductRemainsAfter(record);
        }

        protected override void RecordStoreChanged(AbstractInvoiceRecord record)
        {
            base.RecordStoreChanged(record);
            CalculateStoreProductRemainsBefore(record);
            CalculateStoreProductRemainsAfter(record);
        }

        protected override void AmountInContainerChanged(AbstractInvoiceRecord record)
        {
            base.AmountInContainerChanged(record);
            CalculateStoreProductRemainsAfter(record);
        }

        protected override void AmountInMeasureUnitChanged(AbstractInvoiceRecord record)
        {
            base.AmountInMeasureUnitChanged(record);
            CalculateStoreProductRemainsAfter(record);
        }

        /// <summary>
        /// Does nothing until the balance is loaded; a line without product or store has its before
        /// value zeroed.
        /// </summary>
        protected virtual void CalculateStoreProductRemainsBefore(AbstractInvoiceRecord record)
        {
            if (remainsKeeper.BalanceCalculated)
            {
                if (record.InvoiceProduct != null && record.RecordStore != null)
                {
                    record.RemainsBefore = remainsKeeper.GetRemains(record.RecordStore, record.InvoiceProduct);
                }
                else
                {
                    record.RemainsBefore = 0;
                }
            }
        }

        protected abstract void CalculateStoreProductRemainsAfter(AbstractInvoiceRecord record);

        public override void SubscribeToEvents()
        {
            base.SubscribeToEvents();

            remainsKeeper.BalanceCalculatedEvent += remainsKeaper_BalanceCalculatedEvent;
        }

        public override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();

            remainsKeeper.BalanceCalculatedEvent -= remainsKeaper_BalanceCalculatedEvent;
        }
    }
}
