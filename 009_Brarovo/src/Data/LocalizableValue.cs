using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("LocalizableValue")]
    public class LocalizableValue
    {
        public LocalizableValue()
        {
        }

        public LocalizableValue(object arg0)
        {
        }
    }
}
