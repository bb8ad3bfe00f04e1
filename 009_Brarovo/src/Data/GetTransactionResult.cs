using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("GetTransactionResult")]
    public class GetTransactionResult
    {
        private object result;

        private object item;

        private bool hasResults;

        public GetTransactionResult()
        {
        }

        public bool HasResults
        {
            get { return hasResults; }
            set { hasResults = value; }
        }

        public object Item
        {
            get { return item; }
            set { item = value; }
        }

        public object Result
        {
            get { return result; }
            set { result = value; }
        }
    }
}
