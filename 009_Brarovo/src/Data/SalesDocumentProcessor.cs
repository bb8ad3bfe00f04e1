using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a configurable payment type that pays with a sales document: what the document created
    /// on payment takes (kept with the payment type on the server).
    /// </summary>
    [DataClass("SalesDocumentProcessor")]
    public class SalesDocumentProcessor : AbstractDocumentProcessor
    {
        private Account revenueAccount;
        private Account accountTo;

        public SalesDocumentProcessor()
        {
        }

        public Account RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }

        public Account AccountTo
        {
            get { return accountTo; }
            set { accountTo = value; }
        }
    }
}
