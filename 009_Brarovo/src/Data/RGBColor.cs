using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RGBColor")]
    public class RGBColor
    {
        public RGBColor()
        {
        }

        public object ToWindowsColor()
        {
            return default(object);
        }
    }
}
