namespace Brarovo.Front.PrintTemplates.StimulSoftReports
{
    /// <summary>
    /// The default templates of the forms printed by both the front and the back office. The
    /// bundled front templates are not part of this repository, so each default is a blank
    /// one-page report carrying the form's name; a template stored on the server replaces it.
    /// </summary>
    public static class Templates
    {
        public static string DeliveryInvoiceReport => Blank("DeliveryInvoiceReport");

        public static string CourierRouteListReport => Blank("CourierRouteListReport");

        public static string VatInvoiceReport => Blank("VatInvoiceReport");

        public static string InvoiceBillReport => Blank("InvoiceBillReport");

        public static string Torg12Report => Blank("Torg12Report");

        public static string VatInvoiceShortenedReport => Blank("VatInvoiceShortenedReport");

        public static string CookingCompleteSticker => Blank("CookingCompleteSticker");

        public static string DeliverySticker => Blank("DeliverySticker");

        public static string PriceTicket => Blank("PriceTicket");

        public static string DeliveryStickerForRegularOrder => Blank("DeliveryStickerForRegularOrder");

        private static string Blank(string reportName)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?>"
                   + "<StiSerializer version=\"1.02\" type=\"Net\" application=\"StiReport\">"
                   + "<Pages isList=\"true\" count=\"1\"><Page1 Ref=\"1\" type=\"Page\" isKey=\"true\"><Name>Page1</Name></Page1></Pages>"
                   + "<ReportAlias>" + reportName + "</ReportAlias><ReportName>" + reportName + "</ReportName>"
                   + "</StiSerializer>";
        }
    }
}
