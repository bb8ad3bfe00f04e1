using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.src.Reports.Payroll
{
    /// <summary>
    /// One row of the payroll sheet: the employee and the sum paid.
    /// </summary>
    public class PayrollPrintTemplateItem
    {
        private readonly User employee;

        private readonly decimal sum;

        public PayrollPrintTemplateItem(User employee, decimal sum)
        {
            this.employee = employee;
            this.sum = sum;
        }

        public string Employee => employee != null ? employee.ToString() : string.Empty;

        public decimal Sum => sum;
    }
}
