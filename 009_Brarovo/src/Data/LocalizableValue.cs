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

        private readonly string value;

        public LocalizableValue(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }
}
