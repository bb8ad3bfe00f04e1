using System;

namespace Brarovo.UI.PrintTemplates.Reports.IngredientReport
{
    /// <summary>
    /// Header of the ingredient report: the company, the date and the dish.
    /// </summary>
    public class IngredientReportTemplateProperties
    {
        public IngredientReportTemplateProperties(string companyName, DateTime reportDate, string productName)
        {
            CompanyName = companyName;
            ReportDate = reportDate;
            ProductName = productName;
        }

        public string CompanyName { get; }

        public DateTime ReportDate { get; }

        public string ProductName { get; }
    }
}
