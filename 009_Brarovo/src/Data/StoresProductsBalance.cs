using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StoresProductsBalance")]
    public class StoresProductsBalance
    {
        private object balances;

        public StoresProductsBalance()
        {
        }

        public object Balances
        {
            get { return balances; }
            set { balances = value; }
        }
    }
}
