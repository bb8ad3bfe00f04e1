using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ChequePrinterNullDriver")]
    public class ChequePrinterNullDriver : ChequePrinterDriver
    {
        public ChequePrinterNullDriver()
        {
        }
    }
}
