using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StoreAccountsMap")]
    public class StoreAccountsMap
    {
        public StoreAccountsMap()
        {
        }
    }
}
