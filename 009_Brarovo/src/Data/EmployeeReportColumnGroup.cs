using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>What a column of an employee's personal report shows.</summary>
    [DataClass("EmployeeReportColumnGroup")]
    public enum EmployeeReportColumnGroup
    {
        DATE,
        SCHEDULE_ITEM,
        ATTENDANCE,
        ROLE,
        CASH_BOOK_USER,
        CASH_BOOK_USER_FACT,
        CASH_BOOK_USER_PAYMENTS,
        CASH_BOOK_USER_EARNINGS,
        FINES,
        BONUS,
        TARIFF
    }
}
