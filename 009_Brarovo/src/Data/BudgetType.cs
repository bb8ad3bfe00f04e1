using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BudgetType")]
    public class BudgetType
    {
        public static readonly BudgetType MON = new BudgetType("MON");
        public static readonly BudgetType PNL = new BudgetType("PNL");

        private readonly string name;

        private BudgetType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
