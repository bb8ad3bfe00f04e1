using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PrinterDevice")]
    public class PrinterDevice : AgentDevice, IPrinterDevice
    {
        // Защищенный конструктор только для ORM.
        protected PrinterDevice()
        {
        }

        public PrinterDevice(Guid id)
            : base(id)
        {
        }
    }
}
