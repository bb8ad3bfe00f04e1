/*
 * Enumerations for the payment schedule: display mode, the fields records are grouped by, and
 * record kinds for the payment and account schedules.
 */
namespace Brarovo.UI.PaymentSchedule
{
    public enum PaymentSchdeduleDisplayMode
    {
        OnlyIncomes,
        OnlyPayments
    }

    /// <summary>
    /// Its four members match the four properties of IPaymentScheduleAggregatable.
    /// </summary>
    internal enum PaymentScheduleField
    {
        Department,
        Conception,        
        Counteragent,
        Name
    }

    internal enum PaymentScheduleRecordType
    {
        Payment,
        Incoming,
        IncomingDocument,
        OutgoingDocument
    }

    internal enum AccountScheduleRecordType
    {
        Document, 
        SubGroup,
        Account,
        CorporationItem
    }
}
