/*
 * Builds print reports for a service document and opens them through PrintTemplateProvider. Print2
 * makes an invoice bill from the service's number, date, supplier and items. OnPrintForm makes a
 * service report: it totals the items, turns the priced products into rows, adds a header and a
 * footer, and then shows the result.
 */
using System.Linq;
using Brarovo.UI.BaseServices;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.InvoiceBill;
using Brarovo.UI.PrintTemplates.Documents.ServiceReport;
using Brarovo.UI.PrintTemplates.Utils;
using Brarovo.Common.Extensions;

namespace Brarovo.UI.src.Services
{
  class ServiceCommon
  {
    public static void Print2(BaseService service)
    {
      var template = InvoiceReportHelper.GetInvoiceBillTemplateProperties(
              service.DocNumber,
              service.IncomingDate.GetValueOrFakeDefault(),
              PrintTemplateHeaderSettingsHelper.Create(service.Supplier),
              service.Supplier, service.Items.Count());

      // Each service item becomes one bill row, and the rows keep the order of service.Items.
      var items = service.Items.Select(InvoiceReportHelper.ToInvoiceBillTemplateItem).ToList();
      var container = new InvoiceBillTemplateContainer(template, items, false);

      PrintTemplateProvider.Instance.ShowReport(container, false);
    }

    /// <summary>
    /// Печать накладной
    /// </summary>
    public static void OnPrintForm(BaseService service)
    {
      var sum = service.Items.Sum(item => item.SumWithoutDiscount);
      // Each item adds SumWithoutDiscount minus SumWithoutNds, so this is the tax part of the
      // total. For example, an item at 100 whose SumWithoutNds is 80 adds 20.
      var sumWithVat = service.Items.Sum(item => item.SumWithoutDiscount - item.SumWithoutNds.GetValueOrFakeDefault());
      // Items with no Product get no row, but both totals above still count them.
      var items =
          service.Items.Where(r => r.Product != null).Select(r => new ServiceReportTemplateItem(
              r.Num,
              r.Product.NameLocal,
              r.Price.GetValueOrFakeDefault(),
              r.Amount,
              r.Product.GetContainerById(r.ContainerId.GetValueOrFakeDefault()).Name,
              r.SumWithoutDiscount)).
              ToList();

      var footer = GetFooter(service);

      // When the tax total is zero, the tax column shows the ServiceReportNoVat text in place of
      // the number.
      var header = new ServiceReportTemplateProperties(
              string.Format(Brarovo.Common.Properties.Resources.ServiceReportPeriodFromTo, service.DocumentNumber, service.IncomingDate.GetValueOrFakeDefault().ToLongDateString()),
              string.Format(Brarovo.Common.Properties.Resources.ServiceReportSubHeader, service.DocNumber, service.ContractDate.HasValue ? service.ContractDate.Value.ToShortDateString() : string.Empty),
              CreateCurrencyStr(sum, sumWithVat),
              sum,
              sumWithVat != 0
                  ? sumWithVat.ToString(CurrencyHelper.GetFormat())
                  : Brarovo.Common.Properties.Resources.ServiceReportNoVat);

      var container = new ServiceReportTemplateContainer(header, items, footer);

      PrintTemplateProvider.Instance.ShowReport(container, false);
    }

    /// <summary>
    /// A tax total of 20 on a sum of 100 uses the WithVat format with both numbers. A tax total of
    /// 0 uses the WithoutVat format with 100 alone.
    /// </summary>
    private static string CreateCurrencyStr(decimal fullSum, decimal fullSumVat)
    {
      if (fullSumVat != 0)
      {
        return string.Format(Brarovo.Common.Properties.Resources.ServiceReportFullSumWithVat, fullSum, fullSumVat);
      }
      else
      {
        return string.Format(Brarovo.Common.Properties.Resources.ServiceReportFullSumWithoutVat, fullSum);
      }
    }

    private static ServiceReportUserInformationFooter GetFooter(BaseService service)
    {
      // An outgoing service puts the legal entity first and the supplier second. Every other
      // document type uses the opposite order.
      return service.DocumentType != DocumentType.OUTGOING_SERVICE
          ? new ServiceReportUserInformationFooter(service.Supplier, service.Department.GetJurPerson())
          : new ServiceReportUserInformationFooter(service.Department.GetJurPerson(), service.Supplier);
    }
  }
}
