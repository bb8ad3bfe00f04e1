using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractDataExchangeFieldDescriptor")]
    public class AbstractDataExchangeFieldDescriptor
    {
        public AbstractDataExchangeFieldDescriptor()
        {
        }
    }
}
