namespace Brarovo.UI.Validation
{
    /// <summary>
    /// How bad a validation outcome is, from no problem to a refusal of the whole operation.
    /// </summary>
    public enum ValidationResultType
    {
        Success,
        Information,
        Warning,
        Error,
        RejectTransaction
    }
}
