using System.Drawing;

namespace Brarovo.Common.Extensions
{
    public static class FontExtensions
    {
        /// <summary>The font as plain values for the XML serializer; null for no font.</summary>
        public static XmlFont ToXmlFont(this Font font)
        {
            return font == null ? null : new XmlFont(font);
        }
    }
}
