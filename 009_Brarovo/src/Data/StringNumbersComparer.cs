using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StringNumbersComparer")]
    public class StringNumbersComparer
    {
        public StringNumbersComparer()
        {
        }

        public object Compare(object arg0, object arg1)
        {
            return default(object);
        }
    }
}
