/*
 * Opens a payment dialog for a single invoice document, and supplies an M4 print template for
 * incoming invoices. MakePayment asks the unpaid documents service for the outstanding sum, stops
 * if that call fails, then picks a form by document type. Outgoing services and invoices get a
 * negated sum and the accept-payments form, and other types get the pay-for-invoices form.
 * M4ReportFactory builds its template from the invoice items, using the document's own store or
 * else the stores collected from its records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.UI.UnpaidDocuments;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Utils;
using Brarovo.UI.PrintTemplates.Documents.Invoice;
using Brarovo.UI.PrintTemplates.Documents.M4;
using System.ComponentModel;

namespace Brarovo.UI.DocumentManager {
    // Диалог оплаты заявки из самой заявки,
    // например во вкладке "Накладные от поставщика".
    public class MakePaymentFromDocumentItself {

        public static void MakePayment(User user, AbstractInvoiceDocument documentInvoice) {
            var getUnpaidSumCall = new AsyncCallHelper<DocumentPaymentInfo>();
            var getUnpaidSumRequest = ServiceClientFactory.UnpaidDocumentsService.GetUnpaidSumForAGivenInvoice(user, documentInvoice.Id, documentInvoice.DocumentType);
            // If the service call reports failure, the method returns and no dialog is shown.
            if (!getUnpaidSumCall.Call(getUnpaidSumRequest)) return;
            var amount = getUnpaidSumCall.Value.SumToPay;
            Func<Dictionary<AbstractInvoiceDocument, decimal>, XtraForm> createForm = values => new PayForInvoices(values);

            // Если выбранный документ - исходящий, тогда не накладная, а товарный чек
            if (documentInvoice.DocumentType.In(DocumentType.OUTGOING_SERVICE, DocumentType.OUTGOING_INVOICE)) {
                // Outgoing documents pass the sum with its sign flipped, e.g. an unpaid 1500
                // becomes -1500.
                amount = amount * -1;
                createForm = values => new AcceptPaymentsForOutgoingDocuments(values);
            }
            // The forms take a map from document to amount, so a single payment is passed as a
            // one-entry dictionary.
            var outInvoiceDictionary = new Dictionary<AbstractInvoiceDocument, decimal>() { { documentInvoice, amount} };

            // The form is shown modally over the main window and disposed once it closes.
            using (var form = createForm(outInvoiceDictionary)) {
                form.ShowDialog(MainFormInstance.MainForm);
            }
        }
    }

    public sealed class M4ReportFactory : AbstractDocumentPrinterFactory {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document) {
            // The inherited costs map is created empty on first use so it is never null
            // afterwards.
            if (costs == null)
                costs = new Dictionary<Guid, decimal>();

            if (document is IncomingInvoice)
                return CreateM4TemplateContainer(document as IncomingInvoice);

            // Any document other than an IncomingInvoice throws here.
            throw new NotSupportedException();
        }

        private static M4TemplateContainer CreateM4TemplateContainer(IncomingInvoice doc) {
            var records = new BindingList<InvoiceRecord>();
            // Each record is given the list it is being added to, so it can see its sibling
            // records.
            foreach (var item in doc.Items)
                records.Add(new InvoiceRecord(item, doc.Supplier, records));

            var items = records
                .Select(rec => rec.ToM4TemplateItem())
                .ToList();
            
            var storesList = new List<Store>();
            // A store set on the document itself takes precedence over the stores found on the
            // item records.
            if (doc.DocStore != null) {
                storesList.Add(doc.DocStore);
            }
            else {
                storesList = records.OfType<IRecordProductStoreGetter>()
                    .GetListOfStores()
                    .ToList();
            }
            // When there is no supplier, a blank User supplies the Company so the call does not
            // dereference null.
            var properties = storesList.GetM4TemplateProperties(doc.DocumentNumber, doc.DateIncoming, (doc.Supplier ?? new User()).Company);

            return new M4TemplateContainer(properties, items, false);
        }
    }
}
