using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StiReportType")]
    public class StiReportType
    {
        public static readonly StiReportType DELIVERY_INVOICE = new StiReportType("DELIVERY_INVOICE");
        public static readonly StiReportType COURIER_ROUTE_LIST = new StiReportType("COURIER_ROUTE_LIST");
        public static readonly StiReportType VAT_INVOICE = new StiReportType("VAT_INVOICE");
        public static readonly StiReportType VAT_INVOICE_SHORTENED = new StiReportType("VAT_INVOICE_SHORTENED");
        public static readonly StiReportType INVOICE_BILL = new StiReportType("INVOICE_BILL");
        public static readonly StiReportType TORG_12 = new StiReportType("TORG_12");
        public static readonly StiReportType DELIVERY_STICKER = new StiReportType("DELIVERY_STICKER");
        public static readonly StiReportType DELIVERY_STICKER_FOR_REGULAR_ORDER = new StiReportType("DELIVERY_STICKER_FOR_REGULAR_ORDER");
        public static readonly StiReportType COOKING_COMPLETE_STICKER = new StiReportType("COOKING_COMPLETE_STICKER");
        public static readonly StiReportType PRICE_TICKET = new StiReportType("PRICE_TICKET");

        public static readonly StiReportType[] VALUES =
        {
            DELIVERY_INVOICE, COURIER_ROUTE_LIST, VAT_INVOICE, VAT_INVOICE_SHORTENED, INVOICE_BILL, TORG_12,
            DELIVERY_STICKER, DELIVERY_STICKER_FOR_REGULAR_ORDER, COOKING_COMPLETE_STICKER, PRICE_TICKET
        };

        private readonly string name;

        private StiReportType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
