using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Where the front goes after an order is paid: stays, opens the order list, or logs out.</summary>
    [DataClass("ActionAfterPaymentType")]
    public class ActionAfterPaymentType
    {
        public static readonly ActionAfterPaymentType STAY = new ActionAfterPaymentType("STAY");
        public static readonly ActionAfterPaymentType ORDERSPAGE = new ActionAfterPaymentType("ORDERSPAGE");
        public static readonly ActionAfterPaymentType LOGOUT = new ActionAfterPaymentType("LOGOUT");

        public static readonly ActionAfterPaymentType[] VALUES = { STAY, ORDERSPAGE, LOGOUT };

        private readonly string name;

        private ActionAfterPaymentType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
