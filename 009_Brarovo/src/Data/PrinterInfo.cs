using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>One Windows printer of a device agent's computer: its name and printable area (dots and millimetres).</summary>
    [DataClass("PrinterInfo")]
    public class PrinterInfo
    {
        public string Name { get; set; }

        public int? PrintableWidth { get; set; }

        public int? PrintableHeight { get; set; }

        public int? PrintableWidthInMm { get; set; }

        public int? PrintableHeightInMm { get; set; }
    }
}
