using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An employee's payment strategy as the employees service returns it: who is paid and in which
    /// department the salary is kept.
    /// </summary>
    [DataClass("PaymentStrategy")]
    public class PaymentStrategy
    {
        private User employee;

        private DepartmentEntity salaryDepartment;

        public User Employee
        {
            get { return employee; }
            set { employee = value; }
        }

        public DepartmentEntity SalaryDepartment
        {
            get { return salaryDepartment; }
            set { salaryDepartment = value; }
        }
    }
}
