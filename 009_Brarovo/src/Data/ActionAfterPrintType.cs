using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ActionAfterPrintType")]
    public class ActionAfterPrintType
    {
        public static readonly ActionAfterPrintType CASHPAGE = new ActionAfterPrintType("CASHPAGE");
        public static readonly ActionAfterPrintType VALUES = new ActionAfterPrintType("VALUES");

        private readonly string name;

        private ActionAfterPrintType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
