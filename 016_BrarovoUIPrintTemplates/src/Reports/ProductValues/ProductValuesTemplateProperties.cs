/*
 * Header data for the product values report: organisation and department as given, and a date that
 * Date renders as a current-culture short date string, or empty when null.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Reports.ProductValues
{
    public class ProductValuesTemplateProperties
    {
        private readonly string organisation;
        private readonly string department;
        private readonly DateTime? date;

        public ProductValuesTemplateProperties(string organisation, string department, DateTime? date)
        {
            this.organisation = organisation;
            this.department = department; 
            this.date = date;
        }

        public string Organisation => organisation;

        public string Department => department;

        public string Date => date != null ? ((DateTime)date).ToShortDateString() : string.Empty;
    }
}
