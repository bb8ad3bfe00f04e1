/*
 * List row for one delivery terminal, adding registration, conception, last exchange, price
 * category and time zone fields to the base record. IsRegisteredText gives the Excel wording, and
 * AllowExchange requires a registered, undeleted terminal.
 */
using System;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.BrdCustomers;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals
{
    internal sealed class DeliveryTerminalListRecord : BrdListRecord
    {
        public bool IsRegistered { get; set; }

        public string IsRegisteredText
        {
            get { return IsRegistered ? Resources.TrueOnExcelExport : Resources.FalseOnExcelExport; }
        }

        public string Conception { get; set; }

        public DateTime? LastExchangeDate { get; set; }

        public string ClientPriceCategory { get; set; }

        public string TimeZone { get; set; }

        public bool AllowExchange()
        {
            return IsRegistered && !IsDeleted;
        }
    }
}
