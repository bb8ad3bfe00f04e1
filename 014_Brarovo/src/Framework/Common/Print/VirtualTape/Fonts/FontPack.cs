using System;
using System.Collections.Generic;

namespace Brarovo.Framework.Common.Print.VirtualTape.Fonts
{
    /// <summary>
    /// The printer's fonts by tag name (f0, f1, f2) with the number of characters each fits on a line.
    /// </summary>
    public class FontPack
    {
        private readonly Dictionary<string, int> lineWidths = new Dictionary<string, int>();

        private FontPack(string defaultFont)
        {
            DefaultFont = defaultFont;
        }

        public string DefaultFont { get; }

        /// <summary>Line width (characters) of the given font; the default font's width for an unknown one.</summary>
        public int GetLineWidth(string font)
        {
            int width;
            return font != null && lineWidths.TryGetValue(font, out width) ? width : lineWidths[DefaultFont];
        }

        public bool Contains(string font)
        {
            return font != null && lineWidths.ContainsKey(font);
        }

        /// <summary>A pack of the normal (f0), wide (f1) and double-width (f2) fonts.</summary>
        public static FontPack CreateFullFontPack(int f0Width, int f1Width, int f2Width)
        {
            if (f0Width <= 0 || f1Width <= 0 || f2Width <= 0)
                throw new ArgumentOutOfRangeException("f0Width", "Font widths must be positive");

            var pack = new FontPack("f0");
            pack.lineWidths["f0"] = f0Width;
            pack.lineWidths["f1"] = f1Width;
            pack.lineWidths["f2"] = f2Width;
            return pack;
        }
    }
}
