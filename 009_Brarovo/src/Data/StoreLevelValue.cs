using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StoreLevelValue")]
    public class StoreLevelValue
    {
        private decimal? value;

        public StoreLevelValue()
        {
        }

        public decimal? Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    }
}
