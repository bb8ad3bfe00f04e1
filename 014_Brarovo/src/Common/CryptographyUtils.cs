using System.Security.Cryptography;
using System.Text;

namespace Brarovo.Common
{
    /// <summary>
    /// Hash helpers (for comparing data, not for security).
    /// </summary>
    public static class CryptographyUtils
    {
        /// <summary>
        /// The MD5 digest of the UTF-8 text as lower-case hex.
        /// </summary>
        public static string CalculateMd5Hash(string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                var builder = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                {
                    builder.Append(b.ToString("x2"));
                }
                return builder.ToString();
            }
        }
    }
}
