using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashRegisterCloseEncashmentSetup")]
    public class CashRegisterCloseEncashmentSetup
    {
        public static readonly CashRegisterCloseEncashmentSetup NEVER = new CashRegisterCloseEncashmentSetup("NEVER");
        public static readonly CashRegisterCloseEncashmentSetup ON_SESSION_CLOSE = new CashRegisterCloseEncashmentSetup("ON_SESSION_CLOSE");

        public static readonly CashRegisterCloseEncashmentSetup[] VALUES = { NEVER, ON_SESSION_CLOSE };

        private readonly string name;

        private CashRegisterCloseEncashmentSetup(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
