/*
 * Exposes the department, conception, counteragent (typed as User) and name that payment schedule
 * records are grouped by.
 */
using Brarovo.Data;

namespace Brarovo.UI.PaymentSchedule
{
    internal interface IPaymentScheduleAggregatable
    {
        DepartmentEntity Department        { get; }
        Conception       Conception        { get; }
        User Counteragent                  { get; }
        string           Name              { get; }
    }
}
