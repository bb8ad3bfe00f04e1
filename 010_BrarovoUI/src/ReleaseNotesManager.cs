namespace Brarovo.UI
{
    /// <summary>
    /// Where the release notes of the back office are read (Help menu).
    /// </summary>
    public static class ReleaseNotesManager
    {
        /// <summary>
        /// Points at this machine: the release notes site is not part of this repository.
        /// </summary>
        public const string ReleaseNotesUrl = "http://localhost/release-notes";
    }
}
