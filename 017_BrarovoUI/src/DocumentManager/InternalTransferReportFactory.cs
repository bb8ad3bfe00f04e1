/*
 * Builds the print template for an internal transfer. The header is filled from the document and
 * the company setup, and one line is added for each item that has a product. Line costs come from
 * the dictionary supplied through InitializeDocumentCosts. Any other document type yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Common.Models;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.InternalTransfer;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.DocumentManager
{
    public class InternalTransferReportFactory : AbstractDocumentPrinterFactory
    {
        protected override IPrintTemplateContainer CreateReportPrinter(AbstractDocument document)
        {
            if (!(document is InternalTransfer))
                return null;

            // If costs were never initialized, an empty dictionary is used, so no line receives
            // cost values.
            if (null == costs)
                costs = new Dictionary<Guid, decimal>();

            InternalTransfer doc = document as InternalTransfer;
            // This changes the shared CompanySetup store before LegalName is read below. The
            // assignment stays in effect after the method returns.
            CompanySetup.INSTANCE.Store = doc.StoreFrom;

            // свойства
            var props = new InternalTransferTemplateProperties(doc.DocumentNumber, 
                doc.DateIncoming,
                (doc.StoreFrom ?? new Store()).NameLocal,
                (doc.StoreTo ?? new Store()).NameLocal,
                CompanySetup.INSTANCE.LegalName,
                CurrencyHelper.GuiCurrencyName,doc.Comment);

            // строки
            var items = new List<InternalTransferTemplateItem>();

            foreach (var itm in doc.DocItems.Where(itm => null != itm))
            {
                if (null != itm && null != itm.Product)
                {
                    IncomingDocumentRecord record = new IncomingDocumentRecord(itm);
                    // The zero-amount check avoids division by zero. For example, a stored cost of
                    // 100 for an amount of 4 gives CostForOne 25 after money rounding and
                    // CostWhole 100. Without a cost entry, the record keeps whatever
                    // IncomingDocumentRecord set.
                    if (costs.ContainsKey(itm.Id) && itm.Amount != 0)
                    {
                        record.CostForOne = CurrencyHelper.MoneyPrecisionMoneyRound(costs[itm.Id] / itm.Amount);
                        record.CostWhole = costs[itm.Id];
                    }
                    items.Add(
                        new InternalTransferTemplateItem(
                            record.Product.Num,
                            record.Product.NameLocal,
                            record.Container.Name,
                            record.ContainerAmount,
                            record.Product.MainUnit.NameLocal,
                            record.Amount,
                            record.CostForOne,
                            record.CostWhole));
                }
            }
            
            // Lines are added in the document's item order.
            return new InternalTransferTemplateContainer(props, items, false);
        }
    }
}
