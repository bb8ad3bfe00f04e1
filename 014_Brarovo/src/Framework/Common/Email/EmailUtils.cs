using System.Text.RegularExpressions;

namespace Brarovo.Framework.Common.Email
{
    /// <summary>
    /// E-mail address checks.
    /// </summary>
    public static class EmailUtils
    {
        /// <summary>
        /// A plain address: one @, no spaces, a dot in the domain part.
        /// </summary>
        public static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.Compiled);
    }
}
