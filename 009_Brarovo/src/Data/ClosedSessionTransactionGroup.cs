using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ClosedSessionTransactionGroup")]
    public class ClosedSessionTransactionGroup
    {
        public static readonly ClosedSessionTransactionGroup PAY = new ClosedSessionTransactionGroup("PAY");
        public static readonly ClosedSessionTransactionGroup PAY_IN = new ClosedSessionTransactionGroup("PAY_IN");
        public static readonly ClosedSessionTransactionGroup PAY_OUT = new ClosedSessionTransactionGroup("PAY_OUT");
        public static readonly ClosedSessionTransactionGroup PUTMONEY = new ClosedSessionTransactionGroup("PUTMONEY");

        private readonly string name;

        private ClosedSessionTransactionGroup(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
