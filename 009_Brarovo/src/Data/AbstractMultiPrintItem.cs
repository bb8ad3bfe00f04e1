using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractMultiPrintItem")]
    public class AbstractMultiPrintItem
    {
        public AbstractMultiPrintItem()
        {
        }
    }
}
