/*
 * Builds a print template for an incoming returned invoice and returns null for any other
 * document. Each invoice item becomes a template row with its container count, VAT amount and sum.
 * The header gathers company names, document number, date, supplier, store list and the total,
 * both in figures and in words. Setting the shared CompanySetup store is a side effect of every
 * call.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates.Documents.IncomingReturnedInvoice;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI {
  public class IncomingReturnedInvoiceReportFactory : AbstractDocumentPrinterFactory {
    protected override PrintTemplates.IPrintTemplateContainer CreateReportPrinter(AbstractDocument document) {
      var dataDocument = document as IncomingReturnedInvoice;
      if (dataDocument == null) {
        return null;
      }

      // Writes the global store setting: the document's default store, else the first item's
      // store, else null when there are no items.
      CompanySetup.INSTANCE.Store = dataDocument.DefaultStore ?? (dataDocument.Items.Count > 0 ? dataDocument.Items[0].Store : null);

      var supplierName = dataDocument.Supplier == null ? string.Empty : dataDocument.Supplier.NameLocal;
      var items = new List<IncomingReturnedInvoiceTemplateItem>();
      foreach (var item in dataDocument.Items) {
        var invoiceItem = item as IncomingReturnedInvoiceItem;
        if (invoiceItem != null) {
          var containerCount = 0m;
          // A null ContainerId is looked up as Guid.Empty.
          var container = invoiceItem.Product.GetContainerById(invoiceItem.ContainerId ?? System.Guid.Empty);

          // Avoids division by zero: amount 12 with 6 per container gives 2, while a container
          // count of 0 leaves 0.
          if (container.Count != 0) {
            containerCount = invoiceItem.Amount / container.Count;
          }

          // Missing prices, VAT percents and sums become 0; VAT amount is Sum minus SumWithoutNds,
          // so 120 and 100 give 20.
          items.Add(new IncomingReturnedInvoiceTemplateItem(
            containerCount, 
            invoiceItem.Amount, 
            container.Name, 
            invoiceItem.Price ?? 0,
            invoiceItem.Product.MainUnit.NameLocal, 
            invoiceItem.NdsPercent ?? 0, 
            (invoiceItem.Sum ?? 0) - (invoiceItem.SumWithoutNds ?? 0), 
            invoiceItem.Product.NameLocal,
            invoiceItem.Product.Num,
            invoiceItem.Sum ?? 0));
        }
      }
      // Totals every item, including ones that produced no template row.
      var sum = dataDocument.Items.Sum(rec => rec.Sum ?? 0);
      // Without a default store, the header lists the distinct stores of the items instead.
      var store = dataDocument.DefaultStore?.NameLocal ?? GetListOfStores(dataDocument.Items);

      var properties = new IncomingReturnedInvoiceTemplateProperties(CompanySetup.INSTANCE.LegalName, dataDocument.DocumentNumber,
                                                             dataDocument.DateIncoming.ToShortDateString(), CompanySetup.INSTANCE.CompanyName, supplierName,
                                                             store, dataDocument.Comment,
                                                             sum, CurrencyHelper.CreateCurrencyStr(sum), CurrencyHelper.GuiCurrencyName, items);
      var templateContainer = new IncomingReturnedInvoiceTemplateContainer(properties, items, false);

      return templateContainer;
    }

    /// <summary>
    /// Skips null items and items without a store, keeps each store once, and trims trailing commas
    /// and spaces from the joined names.
    /// </summary>
    public string GetListOfStores(IEnumerable<AbstractInvoiceItem> invoiceRecords) {
      return invoiceRecords
        .Where(record => record != null && record.Store != null)
        .Distinct(rec => rec.Store)
        .Select(rec => rec.Store.NameLocal)
        .JoinWithComma()
        .TrimEnd(',', ' ');
    }
  }
}
