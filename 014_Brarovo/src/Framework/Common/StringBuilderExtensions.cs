using System.Collections.Generic;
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
    
        /// <summary>
        /// Appends each line followed by the suffix and a line break. With trimEnd the suffix and
        /// line break after the last line are left off.
        /// </summary>
        public static StringBuilder AppendLines(this StringBuilder builder, IEnumerable<string> lines, bool trimEnd = false, string suffix = null)
        {
            var any = false;
            foreach (var line in lines)
            {
                builder.Append(line).Append(suffix).AppendLine();
                any = true;
            }
            if (trimEnd && any)
                builder.Length -= (suffix ?? string.Empty).Length + System.Environment.NewLine.Length;
            return builder;
        }
    }
}
