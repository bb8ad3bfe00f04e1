/*
 * Defines two enums for loading statement records: an operation status and a payment direction.
 * The status's first five members name error conditions and its last three name load progress; the
 * direction can stay Undefined.
 */
namespace Brarovo.UI.BankStatements.LoadBankStatementModels
{
    public enum BankStatementRecordOperationStatus
    {
        InnDiffersFromCurrentDepartmentError,
        NoSuchJurPersonInCorporationError,
        PaymentDirectionUndefinedError,
        SingleDepartmentDateInCloserPeriodError,
        MultiDeaprtmentsDateInClosePeriodError,
        
        Ready,
        Loaded,
        LoadError
    }

    public enum BankStatementRecordPaymentDirections
    {
        Incoming,
        Outgoing,
        Undefined
    }
}
