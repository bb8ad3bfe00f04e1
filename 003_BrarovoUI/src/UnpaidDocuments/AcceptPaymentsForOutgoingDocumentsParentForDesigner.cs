/*
 * A concrete, non-generic subclass of the payment controller in which every override throws
 * NotSupportedException. The type can be created, but UpdateGrid with any entries, paying,
 * building payment items or printing cash orders fails as soon as it reaches one of these
 * overrides.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.UnpaidDocuments
{
    internal class AcceptPaymentsForOutgoingDocumentsParentForDesigner : BasePaymentController<AbstractInvoiceDocument, OutgoingDocumentPaymentItem>
    {
        protected override IPaymentRecord<AbstractInvoiceDocument> CreateRecord(AbstractInvoiceDocument document, decimal sum)
        {
            throw new NotSupportedException();
        }

        protected override IServiceMethodCall<List<AccountingTransaction>> CreateSetPaymentsCall()
        {
            throw new NotSupportedException();
        }

        protected override OutgoingDocumentPaymentItem CreatePaymentItem(IPaymentRecord<AbstractInvoiceDocument> record)
        {
            throw new NotSupportedException();
        }

        protected override WarrantPrinter CreateCashOrderPrinter()
        {
            throw new NotSupportedException();
        }
    }
}
