namespace Brarovo.UI.BankStatements
{
    /// <summary>
    /// Direction of a payment of a bank statement, as the file's written-off and received dates
    /// tell it.
    /// </summary>
    public enum BankStatementRecordPaymentDirections
    {
        /// <summary>Neither date is given.</summary>
        Undefined,
        /// <summary>Money left the account (ДатаСписано=).</summary>
        Outgoing,
        /// <summary>Money came to the account (ДатаПоступило=).</summary>
        Incoming
    }
}
