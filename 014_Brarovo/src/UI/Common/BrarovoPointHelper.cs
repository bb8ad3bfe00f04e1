using Brarovo.Framework.Common;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Texts that come from the server for display.
    /// </summary>
    public static class BrarovoPointHelper
    {
        /// <summary>
        /// The server's text ready for a message box: any kind of line break becomes the
        /// platform's, and null becomes empty.
        /// </summary>
        public static string FormatText(string text)
        {
            return text == null ? string.Empty : text.NormalizeNewLines();
        }
    }
}
