using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractIncomingPriceListItem")]
    public class AbstractIncomingPriceListItem
    {
        public AbstractIncomingPriceListItem()
        {
        }
    }
}
