namespace Brarovo.UI.Common.Utils
{
    /// <summary>
    /// Helpers for grid filter strings.
    /// </summary>
    public static class GridUtils
    {
        /// <summary>
        /// The text made safe for a quoted LIKE pattern of a filter criteria string: quotes are
        /// doubled and the pattern characters [, % and _ are matched literally.
        /// </summary>
        public static string FormatToLikeFilter(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            return text.Replace("'", "''")
                .Replace("[", "[[]")
                .Replace("%", "[%]")
                .Replace("_", "[_]");
        }
    }
}
