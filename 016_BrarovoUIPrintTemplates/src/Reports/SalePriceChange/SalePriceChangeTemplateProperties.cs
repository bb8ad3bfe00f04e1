/*
 * Header of the sale price change report: a period plus the department and legal names. Both dates
 * are non-nullable and formatted as current-culture short dates; nothing here checks that dateFrom
 * is not after dateTo.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Reports.SalePriceChange {
    public class SalePriceChangeTemplateProperties
    {
        private readonly DateTime dateFrom;
        
        private readonly DateTime dateTo;
        
        private readonly string departmentName;
        
        private readonly string legalName;

        public SalePriceChangeTemplateProperties(DateTime dateFrom, DateTime dateTo, string departmentName, string legalName)
        {
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
            this.departmentName = departmentName;
            this.legalName = legalName;
        }

        public string DateFrom => dateFrom.ToShortDateString();

        public string DateTo => dateTo.ToShortDateString();

        public string DepartmentName => departmentName;

        public string LegalName => legalName;
    }
}
