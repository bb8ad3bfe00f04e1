using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The section of the cash flow statement a category belongs to: operating, investing or
    /// financing activity; NONE marks money moved without a cash flow category.
    /// </summary>
    [DataClass("CashFlowType")]
    public class CashFlowType
    {
        public static readonly CashFlowType OPERATING = new CashFlowType("OPERATING");
        public static readonly CashFlowType INVESTING = new CashFlowType("INVESTING");
        public static readonly CashFlowType FINANCING = new CashFlowType("FINANCING");
        public static readonly CashFlowType NONE = new CashFlowType("NONE");

        public static readonly List<CashFlowType> VALUES = new List<CashFlowType> { OPERATING, INVESTING, FINANCING };

        private readonly string name;

        private CashFlowType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string GetLocalName()
        {
            return name;
        }

        /// <summary>The stored name of the value.</summary>
        public string _Value
        {
            get { return name; }
        }
    }
}
