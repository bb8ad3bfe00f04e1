namespace Brarovo.UI
{
    /// <summary>
    /// Addresses the back office opens in the browser.
    /// </summary>
    public static class Styles
    {
        /// <summary>
        /// The end-of-life notes; {0} is the organization's CRM id. Points at this machine: the notes
        /// site is not part of this repository.
        /// </summary>
        public const string EolNotesUrl = "http://localhost/eol-notes?organization={0}";
    }
}
