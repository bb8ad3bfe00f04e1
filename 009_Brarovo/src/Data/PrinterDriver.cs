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
    }
}
