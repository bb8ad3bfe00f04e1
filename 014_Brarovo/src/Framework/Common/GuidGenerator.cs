using System;
using System.Security.Cryptography;
using System.Text;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Makes ids for new entities and records, and stable ids derived from a text (for rows that
    /// are built on the client and must keep their id between two loads).
    /// </summary>
    public static class GuidGenerator
    {
        public static Guid Next()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// The same text always gives the same id.
        /// </summary>
        public static Guid GetHashGuid(string text)
        {
            using (var md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)));
            }
        }

        /// <summary>
        /// The text form in which ids travel to the server and in files: 32 hex digits separated
        /// by hyphens.
        /// </summary>
        public static string FormatGuid(Guid guid)
        {
            return guid.ToString("D");
        }

        public static Guid ParseGuid(string text)
        {
            return Guid.Parse(text.Trim());
        }
    }
}
