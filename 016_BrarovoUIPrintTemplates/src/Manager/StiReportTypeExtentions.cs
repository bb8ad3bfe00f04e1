/*
 * Supplies the built-in default print template for a report type, either as the stored XML string
 * or repacked into Stimulsoft's packed string form. The packed path first looks up the XML through
 * the same mapping, so both calls accept the same ten types and fail the same way on any other.
 */
using System;
using Brarovo.Data;
using Brarovo.Front.PrintTemplates.StimulSoftReports;

namespace Brarovo.UI.PrintTemplates.Manager {
    public static class StiReportTypeExtentions {
        /// <exception cref="ArgumentNullException"><paramref name="reportType"/> is <see langword="null"/>.</exception>
        public static string GetPackedDefaultFrontPrintTemplate(this StiReportType reportType) {
            if (reportType == null) throw new ArgumentNullException(nameof(reportType));
            // An unmapped type throws ArgumentOutOfRangeException from the lookup before any
            // report object is created.
            return ConvertXmlTemplateToPackedTemplate(GetDefaultFrontPrintTemplate(reportType));
        }
        
        /// <exception cref="ArgumentNullException"><paramref name="reportInStringView"/> is <see langword="null"/>.</exception>
        private static string ConvertXmlTemplateToPackedTemplate(string reportInStringView)
        {
            if (reportInStringView == null)
                throw new ArgumentNullException(nameof(reportInStringView));
            // The temporary report serves only as a converter: it loads the XML, re-serializes it
            // in packed form, and is disposed by the using block.
            using (var report = new global::Stimulsoft.Report.StiReport())
            {
                report.LoadFromString(reportInStringView);
                return report.SavePackedReportToString();
            }
        }
        /// <exception cref="ArgumentNullException"><paramref name="reportType"/> is <see langword="null"/>.</exception>
        public static string GetDefaultFrontPrintTemplate(this StiReportType reportType) {
            if (reportType == null) throw new ArgumentNullException(nameof(reportType));
            // Checks run in order and the first equal type wins; each returns a template string
            // held in the Templates resources.
            if (reportType == StiReportType.DELIVERY_INVOICE) return Templates.DeliveryInvoiceReport;
            if (reportType == StiReportType.COURIER_ROUTE_LIST) return Templates.CourierRouteListReport;
            if (reportType == StiReportType.VAT_INVOICE) return Templates.VatInvoiceReport;
            if (reportType == StiReportType.INVOICE_BILL) return Templates.InvoiceBillReport;
            if (reportType == StiReportType.TORG_12) return Templates.Torg12Report;
            if (reportType == StiReportType.VAT_INVOICE_SHORTENED) return Templates.VatInvoiceShortenedReport;
            if (reportType == StiReportType.COOKING_COMPLETE_STICKER) return Templates.CookingCompleteSticker;
            if (reportType == StiReportType.DELIVERY_STICKER) return Templates.DeliverySticker;
            if (reportType == StiReportType.PRICE_TICKET) return Templates.PriceTicket;
            if (reportType == StiReportType.DELIVERY_STICKER_FOR_REGULAR_ORDER) return Templates.DeliveryStickerForRegularOrder;
            // Any type not listed above ends here, with the type's text as the exception message.
            throw new ArgumentOutOfRangeException(nameof(reportType), reportType.ToString());
        }
    }
}
