/*
 * Header of the station card report: company, product, amount, portion count, measure unit and an
 * optional date, all fixed at construction. Date becomes a current-culture short date, or an empty
 * string when null.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Reports.StationCard
{
    public class StationCardTemplateProperties
    {
        private readonly string companyName;
        
        private readonly string productName;

        private readonly decimal amount;

        private readonly decimal portionCount;

        private readonly DateTime? date;

        public StationCardTemplateProperties(string companyName, string productName, decimal amount, decimal portionCount, DateTime? date, string measureUnit)
        {
            this.companyName = companyName;
            this.productName = productName;
            this.amount = amount;
            this.portionCount = portionCount;
            this.date = date;
            MeasureUnit = measureUnit;
        }

        public string CompanyName => companyName;

        public string ProductName => productName;

        /// <summary>
        /// Always returns the decimal 1, a constant value the report can read as a field of this
        /// data source.
        /// </summary>
        public decimal One => 1;

        public decimal Amount  => amount;

        public decimal PortionCount => portionCount;

        public string MeasureUnit { get; }

        public string Date => date != null ? ((DateTime)date).ToShortDateString() : string.Empty;
    }
}
