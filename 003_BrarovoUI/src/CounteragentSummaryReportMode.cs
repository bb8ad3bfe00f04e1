/*
 * Selects which group a summary report covers: employees, suppliers or clients.
 */
namespace Brarovo.UI
{
    public enum CounteragentSummaryReportMode
    {
        EMPLOYEE, SUPPLIER, CLIENT
    }
}
