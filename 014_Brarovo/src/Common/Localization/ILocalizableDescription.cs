namespace Brarovo.Common.Localization
{
    /// <summary>
    /// A value that can describe itself to the user in the current language.
    /// </summary>
    public interface ILocalizableDescription
    {
        string GetLocalDescription();
    }
}
