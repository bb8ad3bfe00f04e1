/*
 * Header data for the incoming invoice report, stored as given except for two computed properties:
 * the date, rendered as a long date string, and the employee, joined with an optional role.
 */
using System;
using Brarovo.UI.PrintTemplates.Properties;

namespace Brarovo.UI.PrintTemplates.Documents.IncomingInvoice
{
    public class IncomingInvoiceTemplateProperties : PrintTemplateCurrencySettings
    {
        private readonly string documentNumber;
        private readonly DateTime documentDate;
        private readonly string supplier;
        private readonly string customer;
        private readonly string employee;
        private readonly string employeeRole;
        private readonly string listOfStores;
        private readonly string sumString; 
        private readonly string departmentName;

        /// <summary>
        /// The only writable member, so it can be changed after construction, unlike the readonly
        /// fields.
        /// </summary>
        public bool IsSupplierProductsReport { get; set; }

        public IncomingInvoiceTemplateProperties(string documentNumber, DateTime documentDate,
            string supplier, string customer, string employee, string employeeRole, string listOfStores, string sumString, string departmentName)
        {
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            this.supplier = supplier;
            this.customer = customer;
            this.employee = employee;
            this.employeeRole = employeeRole;
            this.listOfStores = listOfStores;
            this.sumString = sumString; 
            this.departmentName = departmentName; 
        }

        public string DocumentNumber => documentNumber;

        /// <summary>
        /// Returns text rather than a DateTime, formatted with the current culture's long date
        /// pattern, so the printed date follows the culture of the thread that builds the report.
        /// </summary>
        public string DocumentDate => documentDate.ToLongDateString();

        public string Supplier => supplier;

        public string Customer => customer;

        /// <summary>
        /// Only a null role is dropped. Employee E with role R gives "E, R", a null role gives "E",
        /// and an empty role gives "E, ".
        /// </summary>
        public string Employee => employee + (employeeRole != null ? ", " + employeeRole : String.Empty);

        public string ListOfStores => listOfStores;

        /// <summary>
        /// Returns the sum text exactly as the caller built it; nothing here formats or checks it.
        /// </summary>
        public string SumString => sumString;

        public string DepartmentName => departmentName;
    }
}
