using System;
using System.Text.RegularExpressions;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// String checks that can be called as extension methods on a null string.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// The text with every line break (\r\n, \n or \r, as resource strings may hold any)
        /// turned into the platform's line break.
        /// </summary>
        public static string NormalizeNewLines(this string value)
        {
            return value == null ? null : Regex.Replace(value, @"\r\n|\n|\r", Environment.NewLine);
        }

        /// <summary>
        /// The bytes of a text of hexadecimal digits ("0AFF" gives 0x0A, 0xFF).
        /// </summary>
        public static byte[] ToByteArray(this string hex)
        {
            if (hex.Length % 2 != 0)
            {
                throw new FormatException("Odd number of hexadecimal digits: " + hex);
            }

            var bytes = new byte[hex.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }

            return bytes;
        }

        /// <summary>
        /// Trim that leaves null as null.
        /// </summary>
        public static string TrimSafe(this string value)
        {
            return value == null ? null : value.Trim();
        }

        /// <summary>
        /// The SHA-1 hash of the text's UTF-8 bytes as lower-case hex digits.
        /// </summary>
        public static string HexSHA1(this string value)
        {
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
            {
                var hash = sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty));
                var builder = new System.Text.StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                {
                    builder.Append(b.ToString("x2"));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// The text cut to at most maxLength characters; a cut text ends with "...".
        /// </summary>
        public static string TrimWithEllipsis(this string value, int maxLength)
        {
            if (value == null || value.Length <= maxLength)
            {
                return value;
            }

            const string ellipsis = "...";
            return maxLength <= ellipsis.Length
                ? value.Substring(0, maxLength)
                : value.Substring(0, maxLength - ellipsis.Length) + ellipsis;
        }

        /// <summary>Adds the given number of spaces around the text, half before it (rounded down) and the rest after it.</summary>
        public static string PadBoth(this string text, int padding)
        {
            var left = padding / 2;
            return new string(' ', left) + text + new string(' ', padding - left);
        }

        /// <summary>The text, or <paramref name="defaultValue"/> when it is null or empty.</summary>
        public static string DefaultIfEmpty(this string value, string defaultValue)
        {
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>
        /// The text fitted to exactly <paramref name="length"/> characters, keeping its end: a
        /// shorter one is padded on the left with <paramref name="pad"/> ("5" gives "05"), a longer
        /// one loses its first characters ("123" gives "23"); null counts as empty.
        /// </summary>
        public static string FitEnd(this string value, int length, char pad)
        {
            value = value ?? string.Empty;
            return value.Length > length ? value.Substring(value.Length - length) : value.PadLeft(length, pad);
        }

        /// <summary>
        /// No text: null or empty.
        /// </summary>
        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
