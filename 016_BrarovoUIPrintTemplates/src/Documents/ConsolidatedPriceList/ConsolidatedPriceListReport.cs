/*
 * Carries the data for a consolidated price list printout: item and header arrays, a date and a
 * grouping flag, stored as passed and handed to the template container.
 */
#region Using Directives

using System;

#endregion

namespace Brarovo.UI.PrintTemplates.Documents.ConsolidatedPriceList
{
    /// <summary>
    /// Данные для печати сводного прайс-листа.
    /// </summary>
    public class ConsolidatedPriceListReport
    {
        public ConsolidatedPriceListReport(
            ConsolidatedPriceListReportItem[] items,
            ConsolidatedPriceListReportHeader[] headers,
            DateTime date,
            bool groupData)
        {
            Items = items;
            Headers = headers;
            this.date = date;
            GroupData = groupData;
        }

        /// <summary>
        /// Formatted on every read with ToShortDateString, so the text follows the thread's current
        /// culture at read time, not at construction.
        /// </summary>
        public string Date { get { return date.ToShortDateString(); } }

        public bool GroupData { get; private set; }

        public ConsolidatedPriceListReportItem[] Items { get; private set; }

        public ConsolidatedPriceListReportHeader[] Headers { get; private set; }

        /// <summary>
        /// Kept as a DateTime so that formatting is left to the Date getter.
        /// </summary>
        private readonly DateTime date;        
    }
}
