using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PortWriterDriver")]
    public class PortWriterDriver : ChequePrinterDriver
    {
        public PortWriterDriver()
        {
        }
    }
}
