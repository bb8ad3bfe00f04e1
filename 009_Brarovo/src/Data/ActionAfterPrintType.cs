using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Where the front goes after a print: stays in the order, opens the cash page or the order list, or logs out.</summary>
    [DataClass("ActionAfterPrintType")]
    public class ActionAfterPrintType
    {
        public static readonly ActionAfterPrintType STAY = new ActionAfterPrintType("STAY");
        public static readonly ActionAfterPrintType CASHPAGE = new ActionAfterPrintType("CASHPAGE");
        public static readonly ActionAfterPrintType ORDERSPAGE = new ActionAfterPrintType("ORDERSPAGE");
        public static readonly ActionAfterPrintType LOGOUT = new ActionAfterPrintType("LOGOUT");

        public static readonly ActionAfterPrintType[] VALUES = { STAY, CASHPAGE, ORDERSPAGE, LOGOUT };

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
