using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashFlowType")]
    public class CashFlowType
    {
        private decimal __Value;

        public static readonly CashFlowType NONE = new CashFlowType("NONE");
        public static readonly CashFlowType VALUES = new CashFlowType("VALUES");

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
            return default(string);
        }

        public decimal _Value
        {
            get { return __Value; }
            set { __Value = value; }
        }
    }
}
