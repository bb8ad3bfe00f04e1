/*
 * Builds and shows two printed forms for service documents: a bill (Print2) and a service report
 * (OnPrintForm). Both choose the parties by document type. For incoming services the supplier is
 * the header party and the department is the counterparty, and for other types these roles are
 * swapped. OnPrintForm adds up the item totals and VAT and turns the items that have a product
 * into report rows. It then formats the totals with CreateCurrencyStr, picks the signing parties
 * with GetFooter, and passes the container to PrintTemplateProvider.
 */
using System;
using System.Linq;
using System.Reactive.Subjects;
using System.Reactive.Linq;

using Brarovo.Common.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.ProgressBar;
using Brarovo.UI.Common.Utils;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.InvoiceBill;
using Brarovo.UI.PrintTemplates.Documents.ServiceReport;
using Brarovo.Common.Extensions;
using Brarovo.UI.PrintTemplates.Utils;

namespace Brarovo.UI.Services {
    /// <summary>
    /// Класс является общим для товарных чеков и актов выполненных работ - оказанных услуг
    /// </summary>
    internal class ServiceCommon {
        #region ПЕЧАТЬ ТОВАРНОГО ЧЕКА
        public static void Print2(BaseService service) {
            // An incoming service is headed by its supplier, and any other type by the department.
            var header = service.DocumentType.Equals(DocumentType.INCOMING_SERVICE) ?
                PrintTemplateHeaderSettingsHelper.Create(service.Supplier) :
                PrintTemplateHeaderSettingsHelper.Create(service.Department.AsSequence());

            var items = service.Items
                .Select(InvoiceReportHelper.ToInvoiceBillTemplateItem)
                .ToList();

            // The cast gives both branches of the conditional the common PersistedEntity type, and
            // the counterparty is the opposite side from the header.
            PersistedEntity entity = service.DocumentType.Equals(DocumentType.INCOMING_SERVICE) ?
                (PersistedEntity)service.Department :
                service.Supplier;
            var properties = InvoiceReportHelper.GetInvoiceBillTemplateProperties(
                    service.DocNumber,
                    service.DateIncoming, header, entity, items.Count);

            var container = new InvoiceBillTemplateContainer(properties, items, false);
            PrintTemplateProvider.Instance.ShowReport(container, false);
        }
        #endregion

        #region ПЕЧАТЬ АКТА ВЫПОЛНЕННЫХ РАБОТ
        public static void OnPrintForm(BaseService service) {
            // Total VAT is the sum of each item's SumWithoutDiscount minus SumWithoutNds, e.g.
            // items 1200/1000 and 600/500 give a full sum of 1800 and VAT of 300.
            var fullSum = service.Items.Sum(item => item.SumWithoutDiscount);
            var fullSumVat = service.Items.Sum(item => item.SumWithoutDiscount - item.SumWithoutNds.GetValueOrFakeDefault());

            // Items without a product are left out of the rows but still count toward the totals
            // above.
            var items = service.Items.Where(r => r.Product != null)
                .Select(r => new ServiceReportTemplateItem(
                            r.Num,
                            r.Product.NameLocal,
                            r.Price.GetValueOrFakeDefault(),
                            r.Amount,
                            r.Product.GetContainerById(r.ContainerId.GetValueOrFakeDefault()).Name,
                            r.SumWithoutDiscount))
                .ToList();

            var footer = GetFooter(service);

            // When there is no VAT, the last argument shows the no-VAT resource text instead of a
            // formatted zero.
            var properties = new ServiceReportTemplateProperties(string.Format(Resources.ServiceReportPeriodFromTo, service.DocumentNumber, service.DateIncoming.ToLongDateString()),
                string.Format(Resources.ServiceReportSubHeader, service.DocNumber, service.ContractDate.HasValue ? service.ContractDate.Value.ToShortDateString() : string.Empty),
                CreateCurrencyStr(fullSum, fullSumVat, service.DocumentType),
                fullSum,
                fullSumVat != 0 ? fullSumVat.ToString(CurrencyHelper.GetFormat()) : Resources.ServiceReportNoVat);

            var container = new ServiceReportTemplateContainer(properties, items, footer);
            PrintTemplateProvider.Instance.ShowReport(container, false);
        }

        private static string CreateCurrencyStr(decimal fullSum, decimal fullSumVat, DocumentType type) {
            // With zero VAT the sentence uses the without-VAT wording and only the
            // currency-formatted full sum.
            if(fullSumVat == 0) {
                return string.Format(Resources.ServiceReportFullSumWithoutVat, CurrencyHelper.CreateCurrencyStr(fullSum));
            }

            // Service documents put the full sum as a currency string and leave the VAT slot
            // empty, while other types pass the raw sum and VAT numbers.
            return type.In(DocumentType.OUTGOING_SERVICE, DocumentType.INCOMING_SERVICE)
                       ? string.Format(Resources.ServiceReportFullSumWithVat, CurrencyHelper.CreateCurrencyStr(fullSum), string.Empty)
                       : string.Format(Resources.ServiceReportFullSumWithVat, fullSum, fullSumVat);
        }

        private static ServiceReportUserInformationFooter GetFooter(BaseService service) {
            // For an outgoing service the department's legal person comes first and the supplier
            // second, and every other type uses the reverse order.
            return service.DocumentType != DocumentType.OUTGOING_SERVICE
                ? new ServiceReportUserInformationFooter(service.Supplier, service.Department.GetJurPerson())
                : new ServiceReportUserInformationFooter(service.Department.GetJurPerson(), service.Supplier);
        }
        #endregion
    }
}
