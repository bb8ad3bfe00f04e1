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
        public User Employee { get; set; }

        public DepartmentEntity SalaryDepartment { get; set; }
    }
}
