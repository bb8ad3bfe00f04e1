using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OPOSPrinterDriverSettings")]
    public class OPOSPrinterDriverSettings : DeviceSettings
    {
        private string printerName;

        public OPOSPrinterDriverSettings()
        {
        }

        public string PrinterName
        {
            get { return printerName; }
            set { printerName = value; }
        }
    }
}
