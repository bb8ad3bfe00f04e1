namespace Brarovo.UI.Common
{
    /// <summary>Outcome of writing one document to the data terminal's folder in a bulk unload.</summary>
    public enum UploadInvoiceToCsvResult
    {
        SUCCESS,
        BAD_RESULT
    }
}
