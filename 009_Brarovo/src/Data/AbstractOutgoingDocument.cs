using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An outgoing invoice-like document (goods leave a store for a buyer): the account its revenue goes to.
    /// </summary>
    [DataClass("AbstractOutgoingDocument")]
    public class AbstractOutgoingDocument : AbstractInvoiceDocument
    {
        private Account revenueAccount;

        // Защищенный конструктор только для ORM.
        protected AbstractOutgoingDocument()
        {
        }

        public AbstractOutgoingDocument(Guid id)
            : base(id)
        {
        }

        public Account RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }
    }
}
