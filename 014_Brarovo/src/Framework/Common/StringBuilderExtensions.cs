using System.Text;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Formatting helpers for StringBuilder.
    /// </summary>
    public static class StringBuilderExtensions
    {
        /// <summary>Appends the formatted text followed by a line break.</summary>
        public static StringBuilder AppendFormatLine(this StringBuilder builder, string format, params object[] args)
        {
            return builder.AppendFormat(format, args).AppendLine();
        }
    }
}
