using System;
using System.Drawing;

namespace Brarovo.Common
{
    /// <summary>
    /// A font as plain values, so it can be written with the XML serializer and read back.
    /// </summary>
    public class XmlFont
    {
        public XmlFont()
        {
        }

        public XmlFont(Font font)
        {
            FontFamily = font.FontFamily.Name;
            Size = font.Size;
            Style = font.Style;
            Unit = font.Unit;
        }

        public string FontFamily { get; set; }

        public float Size { get; set; }

        public FontStyle Style { get; set; }

        public GraphicsUnit Unit { get; set; } = GraphicsUnit.Point;

        /// <summary>
        /// The font these values describe; null when no family is named or the values make no font.
        /// </summary>
        public Font ToFont()
        {
            if (string.IsNullOrEmpty(FontFamily) || Size <= 0)
                return null;
            try
            {
                return new Font(FontFamily, Size, Style, Unit);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public override string ToString()
        {
            return Style == FontStyle.Regular
                ? string.Format("{0}, {1}", FontFamily, Size)
                : string.Format("{0}, {1}, {2}", FontFamily, Size, Style);
        }
    }
}
