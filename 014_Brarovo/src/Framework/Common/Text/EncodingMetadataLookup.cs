using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Brarovo.Framework.Common.Text
{
    /// <summary>
    /// The text encodings of this machine, for choosing a printer's code page.
    /// </summary>
    public static class EncodingMetadataLookup
    {
        /// <summary>
        /// Every encoding the framework knows, by code page.
        /// </summary>
        public static IEnumerable<EncodingMetadata> GetSupportedEncodings()
        {
            return Encoding.GetEncodings()
                .OrderBy(info => info.CodePage)
                .Select(info => new EncodingMetadata(info.CodePage.ToString(), info.DisplayName))
                .ToList();
        }
    }
}
