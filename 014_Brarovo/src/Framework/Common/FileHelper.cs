using System.IO;
using System.Linq;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// File name helpers.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// The name with every character a file name may not hold (and '#', which data terminals
        /// refuse) replaced by the given character.
        /// </summary>
        public static string NormalizeFileName(string name, char replacement)
        {
            if (name == null)
                return null;
            var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '#' }).ToArray();
            return new string(name.Select(c => invalid.Contains(c) ? replacement : c).ToArray());
        }
    }
}
