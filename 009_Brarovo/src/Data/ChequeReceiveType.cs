using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>How guests of a section get their cheque: printed, or sent by e-mail.</summary>
    [DataClass("ChequeReceiveType")]
    public class ChequeReceiveType
    {
        public static readonly ChequeReceiveType PRINT = new ChequeReceiveType("PRINT");
        public static readonly ChequeReceiveType EMAIL = new ChequeReceiveType("EMAIL");

        public static readonly ChequeReceiveType[] VALUES = { PRINT, EMAIL };

        private readonly string name;

        private ChequeReceiveType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
