using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PrinterDriver")]
    public class PrinterDriver : AgentDriver
    {
        public PrinterDriver()
        {
        }

        /// <summary>Page settings the driver reports for its printer when a device sets none.</summary>
        public PrinterPageSettings DefaultPageSettings { get; set; }

        public PrinterPageSettings GetDefaultPageSettings()
        {
            return DefaultPageSettings;
        }
    }
}
