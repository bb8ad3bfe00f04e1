/*
 * Builds print templates for write-off documents: OP-8, TORG-15, and either the write-off act or
 * TORG-16. Each factory first replaces an unset inherited costs map with an empty one. It accepts
 * only a WriteoffDocument and throws NotSupportedException for any other document. Each non-null
 * item that has a product is wrapped in an IncomingDocumentRecord. When costs holds an entry for
 * the item's id and the amount is nonzero, that entry overrides the record's whole cost and a
 * rounded per-unit cost is derived from it. The header comes from WriteoffReportHelper, built from
 * the document's single store, its number and its date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.UI.PrintTemplates.Data.Figures;
using Brarovo.UI.PrintTemplates.Data.WriteOff;
using Brarovo.UI.PrintTemplates.Documents.OP8;
using Brarovo.UI.PrintTemplates.Documents.Torg13;
using Brarovo.UI.PrintTemplates.Documents.Torg15;
using Brarovo.UI.PrintTemplates.Documents.WriteoffProduct;
using Brarovo.UI.PrintTemplates.Documents.WriteOff;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;
using Brarovo.Framework.Common.Currency;


namespace Brarovo.UI.DocumentManager {
    /// <summary>
    /// Фабрика, создающая шаблон "Печати OP8" накладной на списание.
    /// </summary>
    public sealed class OP8ReportFactory : AbstractDocumentPrinterFactory {
        protected override PrintTemplates.IPrintTemplateContainer CreateReportPrinter(AbstractDocument document) {
            // With an empty map, no row has its cost overridden, and the lookups below never hit a
            // null reference.
            if(costs == null) {
                costs = new Dictionary<Guid, decimal>();
            }

            if(document is WriteoffDocument) {
                return CreateOP8TemplateProperties(document as WriteoffDocument);
            } else {
                throw new NotSupportedException();
            }
        }

        private PrintTemplates.Documents.OP8.OP8TemplateContainer CreateOP8TemplateProperties(WriteoffDocument doc) {
            var positions = new List<OP8TemplateItem>();
            // Starts at 0 and is pre-incremented, so the first row is numbered 1.
            var posNum = 0;
            foreach(var item in
                doc.DocItems.Where(i => i != null && i.Product != null)) {
                var record = new IncomingDocumentRecord(item);
                // Items with zero amount keep the cost the record built from the item.
                if(costs.ContainsKey(item.Id) && item.Amount != 0) {
                    record.CostWhole = costs[item.Id];
                    // Example: a stored whole cost of 100 and an amount of 3 give 33.333..., which
                    // is then rounded to money precision.
                    record.CostForOne = (record.Amount != 0) ? CurrencyHelper.MoneyPrecisionMoneyRound(record.CostWhole / record.Amount) : 0;
                }

                positions.Add(record.ToOP8TemplateItem(++posNum));
            }

            var headerData = WriteoffReportHelper.GetOp8TemplateProperties(new List<Store> { doc.DocStore }, doc.DocumentNumber, doc.DateIncoming);
            return new PrintTemplates.Documents.OP8.OP8TemplateContainer(headerData, positions);
        }
    }

   

    /// <summary>
    /// Фабрика, создающая шаблон "Печати ТОРГ-15" накладной на списание.
    /// </summary>
    public sealed class Torg15ReportFactory : AbstractDocumentPrinterFactory {
        protected override PrintTemplates.IPrintTemplateContainer CreateReportPrinter(AbstractDocument document) {
            if(costs == null) {
                costs = new Dictionary<Guid, decimal>();
            }

            if(document is WriteoffDocument) {
                return CreateTorg15TemplateProperties(document as WriteoffDocument);
            } else {
                throw new NotSupportedException();
            }
        }

        private PrintTemplates.Documents.Torg15.Torg15TemplateContainer CreateTorg15TemplateProperties(WriteoffDocument doc) {
            var positions = new List<Torg15TemplateItem>();
            // Unlike OP-8 and the write-off act, TORG-15 rows carry no position number.
            foreach(var item in doc.DocItems.Where(i => i != null && i.Product != null)) {
                var record = new IncomingDocumentRecord(item);
                if(costs.ContainsKey(item.Id) && item.Amount != 0) {
                    record.CostWhole = costs[item.Id];
                    record.CostForOne = (record.Amount != 0) ? CurrencyHelper.MoneyPrecisionMoneyRound(record.CostWhole / record.Amount) : 0;
                }

                positions.Add(record.ToTorg15TemplateItem());
            }

            var headerData = WriteoffReportHelper.GetTorg15TemplateProperties(new List<Store> { doc.DocStore }, doc.DocumentNumber, doc.DateIncoming);
            return new PrintTemplates.Documents.Torg15.Torg15TemplateContainer(headerData, positions);
        }
    }


    

    /// <summary>
    /// Фабрика, создающая печатные шаблоны Акта о списании продуктов или Списании продуктов
    /// </summary>
    public sealed class WriteOffReportFactory : AbstractDocumentPrinterFactory {
        /// <summary>
        /// WRITEOFF selects the write-off act and TORG16 selects TORG-16. Any other value throws,
        /// but only after every row and the header have been built.
        /// </summary>
        private readonly WriteOffReportFactoryType type;

        public WriteOffReportFactory(WriteOffReportFactoryType type) {
            this.type = type;
        }

        protected override PrintTemplates.IPrintTemplateContainer CreateReportPrinter(AbstractDocument document) {
            if(costs == null) {
                costs = new Dictionary<Guid, decimal>();
            }

            if(document is WriteoffDocument) {
                return CreateWriteOffTemplateProperties(document as WriteoffDocument);
            } else {
                throw new NotSupportedException();
            }
        }

        private PrintTemplates.IPrintTemplateContainer CreateWriteOffTemplateProperties(WriteoffDocument doc) {
            var positions = new List<WriteOffTemplateItem>();
            // Starts at 1 and is post-incremented, which numbers rows the same way OP-8 does.
            var posNum = 1;
            foreach(var item in
                doc.DocItems.Where(i => i != null && i.Product != null)) {
                var record = new IncomingDocumentRecord(item);
                if(costs.ContainsKey(item.Id) && item.Amount != 0) {
                    record.CostWhole = costs[item.Id];
                    record.CostForOne = (record.Amount != 0) ? CurrencyHelper.MoneyPrecisionMoneyRound(record.CostWhole / record.Amount) : 0;
                }

                positions.Add(record.ToWriteOffTemplateItem(posNum++));
            }

            // The total sums the row whole costs after any overrides and is then rounded. Example:
            // rows of 10.50 and 4.25 give 14.75. It goes into the header along with the account
            // and the comment.
            var totalCostWhole = CurrencyHelper.MoneyPrecisionMoneyRound(positions.Sum(rec => rec.CostWhole));
            var headerData = WriteoffReportHelper.GetWriteOffTemplateProperties(new List<Store> { doc.DocStore }, doc.DocumentNumber, doc.DateIncoming, doc.DocAccount, doc.Comment, totalCostWhole);

            // Both containers receive the same header and the same rows.
            if(type == WriteOffReportFactoryType.WRITEOFF) {
                return new PrintTemplates.Documents.WriteOff.WriteOffTemplateContainer(headerData, positions);
            } else if(type == WriteOffReportFactoryType.TORG16) {
                return new PrintTemplates.Documents.Torg16.Torg16TemplateContainer(headerData, positions);
            } else {
                throw new NotSupportedException();
            }
        }
    }

}
