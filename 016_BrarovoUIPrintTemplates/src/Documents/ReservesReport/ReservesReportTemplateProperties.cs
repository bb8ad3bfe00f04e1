/*
 * Collects the header values of a reserves report from one record, turning dates into text and
 * copying the customer, order, seating and prepayment fields once at construction.
 */
#region using

using System;
using Brarovo.Common.Interfaces;

#endregion

namespace Brarovo.UI.PrintTemplates.Documents.ReservesReport
{
    public sealed class ReservesReportTemplateProperties : PrintTemplateCurrencySettings
    {
        public ReservesReportTemplateProperties(IReservesReportTemplateRecord record)
        {
            // ToLongDateString uses the current culture, so the printed date format follows the
            // machine's regional settings.
            this.Date = record.Reserve.Date.ToLongDateString();
            // The print date is today at the moment this object is built, not when the report is
            // rendered.
            this.PrintDate = DateTime.Today.ToLongDateString();
            this.CustomerName = record.Reserve.Customer.Name;
            this.CustomerPhoneNumber = record.Reserve.CustomerPhoneNumber;
            this.Prepay = record.PrepaySum;
            this.OrderNumber = record.Reserve.OrderNumber;
            this.Comment = record.Reserve.Comment;
            this.ReservedTables = record.ReservedTables; ;
            this.RestaurantSection = record.RestaurantSection;
            this.Guests = record.Reserve.Guests;

            // These two values come from the record itself, not from its Reserve.
            this.BrdType = record.BrdType;
            this.ActivityType = record.ActivityType;
        }

        public decimal Prepay { get; private set; }

        public string CustomerPhoneNumber { get; private set; }

        public string CustomerName { get; private set; }

        public string Date { get; private set; }

        public string PrintDate { get; private set; }

        public string OrderNumber { get; private set; }

        public string Comment { get; private set; }

        public string RestaurantSection { get; private set; }

        public string ReservedTables { get; private set; }

        public int Guests { get; private set; }

        public string BrdType { get; private set; }

        public string ActivityType { get; private set; }
    }
}
