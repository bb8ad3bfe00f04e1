using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StoresProductsBalance")]
    public class StoresProductsBalance
    {
        private Dictionary<Store, StoreBalance> balances = new Dictionary<Store, StoreBalance>();

        public StoresProductsBalance()
        {
        }

        public Dictionary<Store, StoreBalance> Balances
        {
            get { return balances; }
            set { balances = value; }
        }
    }
}
