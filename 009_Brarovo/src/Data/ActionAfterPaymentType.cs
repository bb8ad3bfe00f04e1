using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ActionAfterPaymentType")]
    public class ActionAfterPaymentType
    {
        public static readonly ActionAfterPaymentType VALUES = new ActionAfterPaymentType("VALUES");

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
