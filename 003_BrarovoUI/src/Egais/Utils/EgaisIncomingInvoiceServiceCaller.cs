/*
 * Asks the incoming invoices service to edit an EGAIS invoice by id through an AsyncCallHelper.
 * Returns the invoice the service sends back, or null when Call returns false.
 */
namespace Brarovo.UI.EGAIS.Utils {
    using System;
    
    using Brarovo.Data;
    using Brarovo.UI.Common;

    public static class EgaisIncomingInvoiceServiceCaller {

        public static EgaisIncomingInvoice EditEgaisInvoice(Guid invoiceId) {
            var methodCall = ServiceClientFactory.EgaisIncomingInvoicesService.EditEgaisInvoice(invoiceId);
            var ackHelper = new AsyncCallHelper<EgaisIncomingInvoice>();
            if(!ackHelper.Call(methodCall)) { // Пользователь отменил вызов данного метода
                return null;
            }

            return ackHelper.Value;
        }

    }
}
