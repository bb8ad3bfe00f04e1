using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How a department values its stock: by sliding average cost or first in, first out.
    /// </summary>
    [DataClass("AccountingMethod")]
    public class AccountingMethod
    {
        public static readonly AccountingMethod SLIDING_AVERAGE = new AccountingMethod("SLIDING_AVERAGE");
        public static readonly AccountingMethod FIFO = new AccountingMethod("FIFO");

        public static readonly AccountingMethod[] VALUES = { SLIDING_AVERAGE, FIFO };

        private readonly string name;

        private AccountingMethod(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
