using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The cash system a department sells through. The callers name one value, the company's own
    /// front system (BRARATRORMS), which new departments get.
    /// </summary>
    [DataClass("CashSystem")]
    public class CashSystem
    {
        public static readonly CashSystem BRARATRORMS = new CashSystem("BRARATRORMS");
        public static readonly CashSystem[] VALUES = { BRARATRORMS };

        private readonly string name;

        private CashSystem(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
