/*
 * Enumerates the four states tracked for each bank-statement export record.
 */
namespace Brarovo.UI.BankStatements
{
    public enum ExportBankStatementsRecordStatus
    {
        Invalid,
        ReadyToExport,
        Exported,
        ExportError
    }
}
