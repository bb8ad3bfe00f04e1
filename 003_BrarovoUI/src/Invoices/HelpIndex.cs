namespace Brarovo.UI.Invoices
{
    /// <summary>
    /// Help topic numbers of the return documents' tabs (the tab's help index). Returns to the
    /// supplier use 216, as their list tab does; returns from buyers take the next free number.
    /// </summary>
    public enum HelpIndex
    {
        ReturnedInvoice = 216,
        IncomingReturnedInvoice = 218
    }
}
