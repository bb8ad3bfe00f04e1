using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PrinterPageSettings")]
    public class PrinterPageSettings
    {
        /// <summary>Width in dots the printer can print on.</summary>
        public int PrintableWidth { get; set; }

        /// <summary>Width in dots set aside for content; zero or less when not set.</summary>
        public int ContentWidth { get; set; }
    }
}
