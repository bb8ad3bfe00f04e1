using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Reports.VatInvoice
{
    /// <summary>Prints the VAT invoices the server returned, one form each, together.</summary>
    public static class VatInvoicePrintFactory
    {
        /// <summary>
        /// The buyer of each invoice is looked up by its id, so the form shows the buyer's current
        /// details; an unknown buyer keeps the details the invoice carries.
        /// </summary>
        public static List<IPrintTemplateContainer> CreateContainers(VatInvoicePrintData data, Func<Guid, Customer> customerById)
        {
            if (data == null || data.Invoices == null)
                return new List<IPrintTemplateContainer>();
            return data.Invoices
                .Select(invoice => (IPrintTemplateContainer)new VatInvoiceTemplateContainer(
                    new VatInvoiceTemplateProperties(invoice, invoice.Customer == null ? null : customerById(invoice.Customer.Id) ?? invoice.Customer)))
                .ToList();
        }

        public static void PrintVatInvoices(VatInvoicePrintData data, Func<Guid, Customer> customerById)
        {
            var containers = CreateContainers(data, customerById);
            if (containers.Count > 0)
                PrintTemplateProvider.Instance.ShowReports(containers, null);
        }
    }
}
