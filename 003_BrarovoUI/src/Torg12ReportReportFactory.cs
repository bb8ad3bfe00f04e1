/*
 * Turns an invoice document into a Torg-12 print container. It gathers the stores used by the
 * invoice items plus the invoice default store and takes the first as the printing store. It
 * writes that store into the shared CompanySetup singleton. It then builds header properties whose
 * provider and seller roles depend on the invoice kind. Each item is mapped, with its container,
 * to a template row. Documents that are not invoices get null, and so do invoice kinds outside the
 * two handled pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Properties;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.Torg12;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.UI.PrintTemplates.Utils;

namespace Brarovo.UI
{
    [CLSCompliant(false)]
    public sealed class Torg12ReportReportFactory : AbstractDocumentPrinterFactory
    {
        /// <summary>
        /// The result is null when the document is not an AbstractInvoiceDocument or when no header
        /// branch below matches its type.
        /// </summary>
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            var invoiceDocument = document as AbstractInvoiceDocument;
            if(invoiceDocument == null)
                return null;

            // Stores keep the order of the items, and the default store is appended last only if
            // it is absent. Example: item stores A, B, A and default C give [A, B, C], so store is
            // A. When no store is found, store is null.
            var allStores = invoiceDocument.Items
                .Where(item => item.Store != null)
                .Select(item => item.Store)
                .Distinct()
                .ToList();
            if(invoiceDocument.DefaultStore != null && !allStores.Contains(invoiceDocument.DefaultStore))
                allStores.Add(invoiceDocument.DefaultStore);
            var store = allStores.FirstOrDefault();

            // This mutates global state before anything else is built, and the change persists
            // even when the method later returns null.
            CompanySetup.INSTANCE.Store = store;

            // This query is deferred and only runs at the ToList on the items mapping. A null
            // ContainerId looks up container id 0.
            var documentItems = invoiceDocument.Items
                .Where(item => item != null)
                .OrderBy(item => item.Num)
                .Select(item => new {item, container = item.Product.GetContainerById(item.ContainerId.GetValueOrDefault())});

            // The base total is the sum of SumWithoutDiscount over all non-null items, not only
            // over rows that get printed.
            var itemsSumWithoutDiscount = invoiceDocument.Items
                                            .Where(item => item != null)
                                            .Sum(item => item.SumWithoutDiscount);

            Torg12TemplateProperties properties = null;
            // For incoming and incoming-returned invoices, department and write-off reason stay
            // empty and no delivery address is printed.
            if(invoiceDocument is IncomingInvoice || invoiceDocument is IncomingReturnedInvoice)
            {
                // если накладная приходная, то продавец - store, покупатель - поставщик
                properties = new Torg12TemplateProperties(
                    provider: PrintTemplateHeaderSettingsHelper.Create(invoiceDocument.Supplier),
                    seller: PrintTemplateHeaderSettingsHelper.Create(new[] {store}),
                    department: string.Empty,
                    invoiceNumber: invoiceDocument.DocumentNumber,
                    transportationDate: invoiceDocument.DateIncoming,
                    baseTrnsSum: itemsSumWithoutDiscount,
                    accountantFullName: CompanySetup.INSTANCE.AccountantName,
                    resonWriteOff: string.Empty,
                    transportationInvoiceNumber: invoiceDocument.Comment,
                    deliveryAddress: String.Empty,
                    dueDate: invoiceDocument.DueDate,
                    manualPaymentDate: invoiceDocument.ManualPaymentDate);
            }
            else if(invoiceDocument is OutgoingInvoice || invoiceDocument is ReturnedInvoice)
            {
                // если накладная расходная, то продавец - поставщик, покупатель - store
                // если накладная возвратная, то тоже
                var outgoingInvoice = invoiceDocument as OutgoingInvoice;
                // Only OutgoingInvoice supplies a delivery address, so ReturnedInvoice prints an
                // empty one. For these kinds, department lists every collected store, and the
                // write-off reason text is set only for ReturnedInvoice.
                var deliveryAddress = outgoingInvoice == null ? String.Empty : outgoingInvoice.GetDeliveryAddress();
                properties = new Torg12TemplateProperties(
                    provider: PrintTemplateHeaderSettingsHelper.Create(new[] { store }),
                    seller : PrintTemplateHeaderSettingsHelper.Create(invoiceDocument.Supplier),
                    department: allStores.AsString(),
                    invoiceNumber: invoiceDocument.DocumentNumber,
                    transportationDate: invoiceDocument.DateIncoming,
                    baseTrnsSum: itemsSumWithoutDiscount,
                    accountantFullName: CompanySetup.INSTANCE.AccountantName,
                    resonWriteOff: invoiceDocument is ReturnedInvoice ? Resources.ReturnOfProductsText : String.Empty,
                    transportationInvoiceNumber: invoiceDocument.Comment,
                    deliveryAddress: deliveryAddress,
                    dueDate: invoiceDocument.DueDate,
                    manualPaymentDate: invoiceDocument.ManualPaymentDate);
            }

            // The per-container value is Amount divided by container Count and rounded, or 0 when
            // Count is 0. Example: Amount 12 and Count 5 give 2.4 before rounding. The NDS figures
            // treat null sums as 0: Sum 120, SumWithoutNds 100 and DiscountSum 5 give ndsSum 15
            // and sumWithNds 115.
            var items = documentItems.Select(record =>
                                                 new Torg12TemplateItem(
                                                     num: record.item.Num,
                                                     productFullName: record.item.Product.NameLocal,
                                                     productNum: record.item.Product.Num,
                                                     mainUnitName: record.item.Product.MainUnit.NameLocal,
                                                     mainUnitCode: record.item.Product.MainUnit.Code,
                                                     containerName: record.container.Name,
                                                     containerCount: record.container.Count,
                                                     priceForContainer:
                                                         (record.container.Count != 0)
                                                             ? (record.item.Amount/record.container.Count).RoundAmountAsServer()
                                                             : 0,
                                                     priceForMainUnitWtNds: 0,
                                                     amount: record.item.Amount,
                                                     sumWithoutDiscountWithoutNds: record.item.PriceWithoutNds,
                                                     sumWithoutNds: record.item.SumWithoutNds.GetValueOrDefault(),
                                                     ndsPercent: record.item.NdsPercent.GetValueOrDefault(),
                                                     ndsSum: record.item.Sum.GetValueOrDefault() - record.item.SumWithoutNds.GetValueOrDefault() - record.item.DiscountSum.GetValueOrDefault(),
                                                     sumWithNds: record.item.Sum.GetValueOrDefault() - record.item.DiscountSum.GetValueOrDefault())).ToList();
            // The item rows are materialised even when properties is null, so the container
            // lookups run before null is returned.
            return properties == null ? null : new Torg12TemplateContainer(properties, items, false);
        }
    }
}
