using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("GetTransactionResult")]
    public class GetTransactionResult
    {
        private bool hasResults;

        public GetTransactionResult()
        {
        }

        public bool HasResults
        {
            get { return hasResults; }
            set { hasResults = value; }
        }
    }
}
