using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.src.Reports.Payroll
{
    /// <summary>
    /// Header of the payroll sheet: the organisation, the department and the period paid for.
    /// </summary>
    public class PayrollPrintTemplateHeader
    {
        private readonly DepartmentEntity department;

        private readonly DateInterval period;

        public PayrollPrintTemplateHeader(DepartmentEntity department, DateInterval period)
        {
            this.department = department;
            this.period = period;
        }

        public string Organization
        {
            get
            {
                var jurPerson = department?.GetJurPerson();
                return jurPerson != null ? jurPerson.ToString() : string.Empty;
            }
        }

        public string StructuralSubdivision => department != null ? department.ToString() : string.Empty;

        public string DateFrom => period?.From != null ? period.From.Value.ToShortDateString() : string.Empty;

        public string DateTo => period?.To != null ? period.To.Value.ToShortDateString() : string.Empty;
    }
}
