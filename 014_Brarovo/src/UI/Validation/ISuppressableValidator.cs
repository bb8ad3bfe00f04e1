namespace Brarovo.UI.Validation
{
    /// <summary>
    /// A validator whose warnings the user may accept once for all further rows of a check.
    /// </summary>
    public interface ISuppressableValidator
    {
        bool AllowSuppressAllWarnings { get; }
    }
}
