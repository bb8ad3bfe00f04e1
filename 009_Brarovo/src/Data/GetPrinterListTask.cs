using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Asks a device agent for the Windows printers of its computer: all of them (null names) or the named ones, with their page sizes when asked.</summary>
    [DataClass("GetPrinterListTask")]
    public class GetPrinterListTask
    {
        public GetPrinterListTask()
        {
        }

        public GetPrinterListTask(List<string> printerNames, bool withPrintableArea)
        {
            PrinterNames = printerNames;
            WithPrintableArea = withPrintableArea;
        }

        public List<string> PrinterNames { get; set; } = new List<string>();

        public bool WithPrintableArea { get; set; }
    }
}
