using System.Collections.Generic;

namespace Brarovo.Framework.Common.Print.Tags
{
    /// <summary>
    /// The print markup tags a tape understands.
    /// </summary>
    public static class TagSets
    {
        /// <summary>Every tag: the document, fonts, alignment, line breaks and separators.</summary>
        public static readonly ISet<string> Full = new HashSet<string>
        {
            "doc", "f0", "f1", "f2", "left", "center", "right", "justify", "br", "np", "line", "pagecut", "bell", "img", "barcode", "qrcode", "pair", "whitespace", "split"
        };
    }
}
