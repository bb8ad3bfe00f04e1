using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PrinterNullDriver")]
    public class PrinterNullDriver : PrinterDriver
    {
        public PrinterNullDriver()
        {
        }
    }
}
