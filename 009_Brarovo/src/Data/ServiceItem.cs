using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A line of a service document: an invoice line with the account the service is booked to.
    /// </summary>
    [DataClass("ServiceItem")]
    public class ServiceItem : AbstractInvoiceItem
    {
        private Account account;

        public ServiceItem()
        {
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }
    }
}
