/*
 * Wraps a using block in which the invoice model's raising is cancelled: construction calls
 * CancelRaising, Dispose calls RestoreRaising.
 */
using System;

namespace Brarovo.UI.Invoices
{
    public class InvoiceModelMuter : IDisposable
    {
        private readonly AbstractInvoiceModel invoiceModel;

        public InvoiceModelMuter(AbstractInvoiceModel invoiceModel)
        {
            this.invoiceModel = invoiceModel;
            invoiceModel.CancelRaising();
        }

        public void Dispose()
        {
            invoiceModel.RestoreRaising();
        }
    }
}
