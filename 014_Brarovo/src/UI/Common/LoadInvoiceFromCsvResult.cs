namespace Brarovo.UI.Common
{
    /// <summary>Outcome of loading one document from the data terminal's file in a bulk load.</summary>
    public enum LoadInvoiceFromCsvResult
    {
        SUCCESS,
        /// <summary>The document is processed and was left as it is.</summary>
        CONFIRMED,
        ERROR
    }
}
