using System;

namespace Brarovo.UI.PrintTemplates.Documents.ProductDevelopmentAct
{
    /// <summary>
    /// Header of the act: the division, the dish, the company and the date.
    /// </summary>
    public class ProductDevelopmentActTemplateProperties
    {
        public ProductDevelopmentActTemplateProperties(string development, string productName, string companyName, string orgDevelopment, DateTime date)
        {
            Development = development;
            ProductName = productName;
            CompanyName = companyName;
            OrgDevelopment = orgDevelopment;
            Date = date;
        }

        public string Development { get; }

        public string ProductName { get; }

        public string CompanyName { get; }

        public string OrgDevelopment { get; }

        public DateTime Date { get; }
    }
}
