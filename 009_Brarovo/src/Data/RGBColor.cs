using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A colour as the server keeps it: red, green and blue parts (0..255).
    /// </summary>
    [DataClass("RGBColor")]
    public class RGBColor
    {
        public RGBColor()
        {
        }

        public RGBColor(int red, int green, int blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }

        public int Red { get; set; }

        public int Green { get; set; }

        public int Blue { get; set; }
    }
}
