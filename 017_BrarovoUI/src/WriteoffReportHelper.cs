/*
 * Builds print data for write-off documents in five forms: OP-21, M-11, a write-off receipt,
 * TORG-15 and OP-8. Each form pairs a header builder, which turns one or more stores into header
 * settings through PrintTemplateHeaderSettingsHelper, with an IncomingDocumentRecord extension
 * that maps a record to a row. Rows take product data and the record's amount, unit cost and total
 * cost unchanged. Columns the write-off data has no values for are filled with zeros or empty
 * strings.
 */
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.PrintTemplates.Data.WriteOff;
using Brarovo.UI.PrintTemplates.Documents.M11;
using Brarovo.UI.PrintTemplates.Documents.OP12;
using Brarovo.UI.PrintTemplates.Documents.OP21;
using Brarovo.UI.PrintTemplates.Documents.OP8;
using Brarovo.UI.PrintTemplates.Documents.OP9;
using Brarovo.UI.PrintTemplates.Documents.Torg15;
using Brarovo.UI.PrintTemplates.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework;
using Brarovo.Framework.Attributes.JetBrains;

namespace Brarovo.UI
{
    public static class WriteoffReportHelper
    {
        #region Print OP-21

        [Pure]
        public static OP21TemplateProperties GetOP21TemplateProperties(IEnumerable<Store> storeList, string docNumber, DateTime docDate, string account, bool isSales)
        {
            return new OP21TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(storeList),
                docNumber,
                docDate,
                account,
                isSales);
        }

        /// <summary>
        /// This OP-21 row uses the five-value constructor with amount and costs only, unlike the
        /// sales version, which also passes prices.
        /// </summary>
        public static OP21TemplateItem ToOP21TemplateItem(this IncomingDocumentRecord rec)
        {
            return new OP21TemplateItem(rec.Product.NameLocal,
                rec.Product.Num,
                rec.Amount,
                rec.CostForOne,
                rec.CostWhole);
        }

        #endregion

        #region Print M-11

        [Pure]
        public static M11TemplateProperties GetM11TemplateProperties(Store storeFrom, string documentNumber, DateTime docDate, Store storeTo, Account account)
        {
            // A null storeTo leaves the development field empty; otherwise only the Development
            // value of its header settings is kept.
            string development = storeTo != null ? PrintTemplateHeaderSettingsHelper.Create(storeTo).Development : string.Empty;
            // A null account gives an empty name and code instead of failing.
            string accountName = account != null ? account.NameLocal : string.Empty;
            string accountCode = account != null ? account.Code : string.Empty;

            return new M11TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(storeFrom),
                documentNumber,
                docDate,
                development,
                accountName,
                accountCode);
        }
        #endregion

        #region Print Writeoff Receipt

        public static WriteOffTemplateProperties GetWriteOffTemplateProperties(IEnumerable<Store> storeList
            , string docNumber, DateTime docDate, Account account, string comment
            , decimal fullSum)
        {
            // The full sum is turned into text by CurrencyHelper.CreateCurrencyStr; only that
            // string reaches the template.
            string strFullSum = CurrencyHelper.CreateCurrencyStr(fullSum);
            // account is dereferenced without a null check, so this builder needs a non-null
            // account, unlike GetM11TemplateProperties. storeList is enumerated twice, once for
            // the header and once for the store name list, and the last argument is always empty.
            return new WriteOffTemplateProperties(PrintTemplateHeaderSettingsHelper.Create(storeList),
                                                   strFullSum,
                                                   account.NameLocal,
                                                   account.Code,
                                                   docNumber,
                                                   docDate,
                                                   storeList.ToList().Select(s => s.NameLocal),
                                                   comment,
                                                   string.Empty
                );
        }

        public static WriteOffTemplateItem ToWriteOffTemplateItem(this IncomingDocumentRecord rec, int i)
        {
            // The caller supplies the row number i; the unit is the main unit's local name.
            return new WriteOffTemplateItem(i,
                                            rec.Product.Num,
                                            rec.Product.NameLocal,
                                            rec.Product.MainUnit.NameLocal,
                                            rec.Amount,
                                            rec.CostForOne,
                                            rec.CostWhole);
        }

        #endregion

        #region Print Torg-15

        [Pure]
        public static Torg15TemplateProperties GetTorg15TemplateProperties(IEnumerable<Store> storeList, string docNumber, DateTime docDate)
        {
            return new Torg15TemplateProperties(
                PrintTemplateHeaderSettingsHelper.Create(storeList),
                docNumber,
                docDate);
        }

        public static Torg15TemplateItem ToTorg15TemplateItem(this IncomingDocumentRecord rec)
        {
            // Name, code, unit name and number come from the product. The string columns after the
            // unit name and after Num are empty, the five numeric columns after the total cost are
            // fixed at zero, and the final string is empty.
            return new Torg15TemplateItem(rec.Product.NameLocal,
                                          rec.Product.Code,
                                          rec.Product.MainUnit.NameLocal,
                                          string.Empty,
                                          rec.Product.Num,
                                          string.Empty,
                                          rec.Amount,
                                          rec.CostForOne,
                                          rec.CostWhole,
                                          0,
                                          0,
                                          0,
                                          0,
                                          0,
                                          string.Empty);
        }

        #endregion

        #region Print Op-8

        [Pure]
        public static OP8TemplateProperties GetOp8TemplateProperties(IEnumerable<Store> storeList, string docNumber, DateTime docDate)
        {
            // Only the stores, the number and the date make up this header.
            return new OP8TemplateProperties(PrintTemplateHeaderSettingsHelper.Create(storeList),
                                            docNumber,
                                            docDate);
        }
        #endregion

        public static OP8TemplateItem ToOP8TemplateItem(this IncomingDocumentRecord rec, int i)
        {
            // The unit cost comes right after the product number and is followed by four zero
            // columns before the amount and total cost; the two trailing strings are empty.
            return new OP8TemplateItem(i,
                                       rec.Product.NameLocal,
                                       rec.Product.Num,
                                       rec.CostForOne,
                                       0,
                                       0,
                                       0,
                                       0,
                                       rec.Amount,
                                       rec.CostWhole,
                                       string.Empty,
                                       string.Empty);
        }
    }
}
