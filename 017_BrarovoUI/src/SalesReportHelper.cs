/*
 * Builds print data for sales documents in three forms: OP-12, OP-21 and a sales receipt. Each
 * form has a header builder that merges settings for a list of stores, plus an InvoiceRecord
 * extension that maps one invoice line to a template row. GetListOfStores derives that store list
 * from the invoice records. GetInfoPointOfSale produces point-of-sale text suited to the receipt
 * header's pointOfSale argument, fetched from the events service either synchronously or
 * asynchronously.
 */
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Documents;
using Brarovo.UI.PrintTemplates.Documents.OP12;
using Brarovo.UI.PrintTemplates.Documents.OP21;
using Brarovo.UI.PrintTemplates.Documents.SalesDocument;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.GuiCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Common;
using Brarovo.Common.Extensions;

namespace Brarovo.UI
{
    public static class SalesReportHelper
    {
        #region Print OP-12

        /// <summary>
        /// Skips null records and records with no store or no product, then removes repeated stores
        /// with Distinct, which uses Store's default equality; the query is lazy and runs when the
        /// result is enumerated.
        /// </summary>
        public static IEnumerable<Store> GetListOfStores(IEnumerable<IRecordProductStoreGetter> invoiceRecords)
        {
            return
                invoiceRecords.Where(record => record != null && record.GetStore() != null && record.GetProduct() != null)
                    .Select(rec => rec.GetStore())
                    .Distinct();
        }

        public static string GetInfoPointOfSale(SalesDocument doc, bool callSync)
        {
            CloseSessionEvent closeSessionEvent = null;
            string posInfo = string.Empty;
            // The request is built once, before the sync or async choice; the nullable session id
            // is unwrapped with GetValueOrFakeDefault.
            var invoker = ServiceClientFactory.EventsService.GetCloseEventBySessionId(doc.SessionId.GetValueOrFakeDefault());
            if (callSync)
                closeSessionEvent = invoker.CallSync();
            else
            {
                // This AsyncCallHelper is created without a parent control, unlike the ones in
                // ProductionReportHelper; the event is read only when Call succeeds.
                AsyncCallHelper<CloseSessionEvent> helper = new AsyncCallHelper<CloseSessionEvent>();
                if (helper.Call(invoker))
                    closeSessionEvent = helper.Value;
            }
            // When an event is found, the text is the point of sale's local name followed, in
            // brackets, by the cash register label resource and the register number. With no event
            // an empty string is returned.
            if (closeSessionEvent != null)
                posInfo = string.Format("{0} ({1} {2})", closeSessionEvent.PointOfSale.NameLocal, Brarovo.GuiCommon.Properties.Resources.CashRegisterNumber, closeSessionEvent.CashRegNumber);

            return posInfo;
        }

        [Pure]
        public static OP12TemplateProperties GetOP12TemplateProperties(IEnumerable<Store> storeList, string docNumber, DateTime docDate, string account
            , decimal fullCount, decimal fullSaleSum
            , decimal fullSelfSum, string fullSelfSumText)
        {
            // Totals and the amount text are passed through as given; this helper computes none of
            // them.
            return new OP12TemplateProperties(PrintTemplateHeaderSettingsHelper.Create(storeList),
                                              docNumber,
                                              docDate,
                                              account,
                                              fullCount,
                                              fullSaleSum,
                                              fullSelfSum,
                                              fullSelfSumText
                );
        }

        public static OP12TemplateItem ToOP12TemplateItem(this InvoiceRecord rec)
        {
            // When ActualUnitWeight is non-zero, the price is converted to a price per unit of
            // actual weight, e.g. price 300 and weight 0.5 give 600 after rounding. A zero weight
            // keeps the plain price and avoids division by zero. Cost fields are unwrapped with
            // GetValueOrDefault.
            return new OP12TemplateItem(
                rec.Num,
                string.Empty,
                rec.Product.NameLocal,
                rec.Product.Num,
                rec.InCount,
                rec.ActualUnitWeight != 0
                    ? (rec.Price / rec.ActualUnitWeight).MoneyPrecisionMoneyRound()
                    : rec.Price,
                rec.InPrice,
                rec.CostPrice.Value.GetValueOrDefault(),
                rec.CostPriceSummary.Value.GetValueOrDefault(),
                string.Empty
                );
        }

        #endregion

        #region Print OP-21

        [Pure]
        public static OP21TemplateProperties GetOP21TemplateProperties(IEnumerable<Store> storeList, string docNumber, DateTime docDate, string account, bool isSales)
        {
            // isSales is forwarded to the template unchanged; WriteoffReportHelper has an
            // identical builder.
            return new OP21TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(storeList),
                docNumber,
                docDate,
                account,
                isSales);
        }

        public static OP21TemplateItem ToOP21TemplateItem(this InvoiceRecord rec)
        {
            // Unlike the write-off OP-21 row, this one also carries the package amount, the sale
            // price and InPrice.
            return new OP21TemplateItem(rec.Product.NameLocal,
                rec.Product.Num,
                rec.InCount,
                rec.PackageAmount,
                rec.CostPrice.Value.GetValueOrDefault(),
                rec.CostPriceSummary.Value.GetValueOrDefault(),
                rec.Price,
                rec.InPrice
                );
        }

        #endregion  

        #region Print Sales Receipt

        public static SalesDocumentTemplateProperties GetSalesDocumentTemplateProperties(IEnumerable<Store> storeList, string docNumber, DateTime docDate, string pointOfSale)
        {
            return new SalesDocumentTemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(storeList),
                docNumber,
                docDate,
                pointOfSale
                );
        }

        public static SalesDocumentTemplateItem ToSalesDocumentTemplateItem(this InvoiceRecord rec)
        {
            // Besides prices, this row carries the record's Nds, SummWithoutNDS and NDSSumm values
            // unchanged; cost values use GetValueOrFakeDefault rather than the GetValueOrDefault
            // used by the OP-12 and OP-21 rows.
            return new SalesDocumentTemplateItem(
                rec.Product.Num,
                rec.Product.NameLocal,
                rec.InCount,
                rec.Price,
                rec.InPrice,
                rec.Nds,
                rec.SummWithoutNDS,
                rec.NDSSumm,
                rec.CostPrice.Value.GetValueOrFakeDefault(),
                rec.CostPriceSummary.Value.GetValueOrFakeDefault()
                );
        }

        #endregion
    }
}
